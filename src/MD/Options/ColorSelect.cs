/*
 * Holds one colour chosen through the standard colour dialog and shows it in a small swatch beside
 * a button, under an optional label. SelectedColor is the one place the colour changes: it stores
 * the colour, repaints the swatch and writes the bound option, whether the change comes from the
 * dialog or from ShowValue. OnLayout moves the swatch and button up when the label has no text.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MD.Options
{
    /// <summary>
    /// A label over a colour swatch and a button that picks the colour in a colour dialog.
    /// </summary>
    public class ColorSelect : OptionSelectBase<Color>
    {
        #region "Fields"

        private readonly Label m_oLabel = new Label();
        private readonly Panel m_oSwatch = new Panel();
        private readonly Button m_oChangeButton = new Button();
        /// <summary>
        /// Color.Empty means no colour is chosen; the swatch then shows the system control colour
        /// instead.
        /// </summary>
        private Color m_oSelectedColor = Color.Empty;

        #endregion
        #region "Creation"

        public ColorSelect()
        {
            m_oSwatch.BorderStyle = BorderStyle.FixedSingle;
            m_oChangeButton.Text = "Change";
            m_oChangeButton.Click += m_oChangeButton_Click;
            Controls.Add(m_oLabel);
            Controls.Add(m_oSwatch);
            Controls.Add(m_oChangeButton);
            Size = new Size(86, 39);
        }

        #endregion
        #region "Properties"

        public string ColorLabel
        {
            get
            {
                return m_oLabel.Text;
            }
            set
            {
                m_oLabel.Text = value;
                // The label's height in OnLayout depends on whether it has text, so a new text
                // needs a new layout.
                PerformLayout();
            }
        }

        public string ChangeButtonText
        {
            get
            {
                return m_oChangeButton.Text;
            }
            set
            {
                m_oChangeButton.Text = value;
            }
        }

        public Color SelectedColor
        {
            get
            {
                return m_oSelectedColor;
            }
            set
            {
                m_oSelectedColor = value;
                m_oSwatch.BackColor = value.IsEmpty ? SystemColors.Control : value;
                // This writes even when ShowValue is the caller, so a bound option gets back the
                // value it just raised.
                WriteOption(value);
            }
        }

        #endregion
        #region "Events"

        private void m_oChangeButton_Click(object sender, System.EventArgs e)
        {
            using (var TheDialog = new ColorDialog())
            {
                TheDialog.FullOpen = true;
                // The dialog opens on the current colour. Cancel leaves everything as it was, and
                // the using block disposes the dialog either way.
                TheDialog.Color = m_oSelectedColor;
                if (TheDialog.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    SelectedColor = TheDialog.Color;
                }
            }
        }

        protected override bool IsShowing(Color TheValue)
        {
            // Color's == operator also compares whether a colour is named, so Color.Red and the
            // same ARGB from Color.FromArgb count as different, and the value is shown again.
            return m_oSelectedColor == TheValue;
        }

        protected override void ShowValue(Color TheValue)
        {
            SelectedColor = TheValue;
        }

        #endregion
        #region "Layout"

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // Without a label text the swatch and button take the whole height.
            int iLabelHeight = string.IsNullOrEmpty(m_oLabel.Text) ? 0 : 15;
            // With the default 86 by 39 and a label, the row is 24 high. The swatch sits at y 17,
            // 22 wide and 20 high, and the button starts at x 26, 60 wide and 24 high. The Max
            // calls keep every size at least 1 when the control is tiny.
            int iRowHeight = System.Math.Max(Height - iLabelHeight, 1);
            m_oLabel.SetBounds(0, 0, Width, iLabelHeight);
            m_oSwatch.SetBounds(0, iLabelHeight + 2, 22, System.Math.Max(iRowHeight - 4, 1));
            m_oChangeButton.SetBounds(26, iLabelHeight, System.Math.Max(Width - 26, 1), iRowHeight);
        }

        #endregion
    }
}
