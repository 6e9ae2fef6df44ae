/*
 * Shows a font option as text in a read-only box and changes it through a font dialog. It builds
 * on OptionSelectBase<Font> by overriding IsShowing and ShowValue and handing the chosen font to
 * WriteOption. Options is the same bound option, cast to FontOption. The label fills a 15-pixel
 * top row; the box and the Change button share the row below it, and BoxWidth sets where the
 * button begins.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MD.OptionsModular;

namespace MD.OptionsModularUI
{
    /// <summary>
    /// A label over a box naming a font, with a button that picks the font in a font dialog.
    /// Options is the font option it edits.
    /// </summary>
    public class FontSelect : MD.Options.OptionSelectBase<Font>
    {
        #region "Fields"

        private readonly Label m_oLabel = new Label();
        private readonly TextBox m_oBox = new TextBox();
        private readonly Button m_oChangeButton = new Button();
        /// <summary>
        /// Width of the box in pixels; the button takes whatever width is left after a 4-pixel gap.
        /// </summary>
        private long m_lBoxWidth = 175;

        #endregion
        #region "Creation"

        public FontSelect()
        {
            // Read-only and out of the tab order, so the font can only change through the button.
            m_oBox.ReadOnly = true;
            m_oBox.TabStop = false;
            m_oChangeButton.Text = "Change";
            m_oChangeButton.Click += m_oChangeButton_Click;
            Controls.Add(m_oLabel);
            Controls.Add(m_oBox);
            Controls.Add(m_oChangeButton);
            Size = new Size(238, 39);
        }

        #endregion
        #region "Properties"

        public string FontLabel
        {
            get
            {
                return m_oLabel.Text;
            }
            set
            {
                m_oLabel.Text = value;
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

        public long BoxWidth
        {
            get
            {
                return m_lBoxWidth;
            }
            set
            {
                m_lBoxWidth = value;
                // Lays the control out again, because OnLayout reads the box width from this
                // field.
                PerformLayout();
            }
        }

        /// <summary>
        /// The bound option under the name the options dialog uses.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public FontOption Options
        {
            get
            {
                // Throws InvalidCastException if the bound option is not a FontOption.
                return (FontOption)Option;
            }
            set
            {
                Option = value;
            }
        }

        #endregion
        #region "Events"

        /// <summary>
        /// The box names the font, its size and style.
        /// </summary>
        private static string GetFontText(Font TheFont)
        {
            if (TheFont == null)
            {
                return "";
            }
            // "0.##" keeps at most two decimals and drops trailing zeros. Example: Arial at 12
            // points gives "Arial, 12pt", and at 10.5 points gives "Arial, 10.5pt".
            string sText = TheFont.Name + ", " + TheFont.SizeInPoints.ToString("0.##") + "pt";
            if (TheFont.Style != FontStyle.Regular)
            {
                // FontStyle is a flags enum, so bold italic reads "Arial, 12pt, Bold, Italic".
                sText += ", " + TheFont.Style.ToString();
            }
            return sText;
        }

        private void m_oChangeButton_Click(object sender, System.EventArgs e)
        {
            // While nothing is bound there is nothing to edit, so no dialog opens.
            if (Option == null)
            {
                return;
            }
            using (var TheDialog = new FontDialog())
            {
                // The dialog opens on the current font.
                TheDialog.Font = Option.Value;
                if (TheDialog.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    WriteOption(TheDialog.Font);
                }
            }
        }

        protected override bool IsShowing(Font TheValue)
        {
            // The comparison is by text, so two fonts with the same name, size and style count as
            // already shown.
            return m_oBox.Text == GetFontText(TheValue);
        }

        protected override void ShowValue(Font TheValue)
        {
            m_oBox.Text = GetFontText(TheValue);
        }

        #endregion
        #region "Layout"

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int iTop = 15;
            // The row height is kept at least 1 pixel, even when the control is shorter than the
            // label row. Example: a height of 39 gives a 15-pixel label row and a 24-pixel row
            // below it.
            int iRowHeight = System.Math.Max(Height - iTop, 1);
            m_oLabel.SetBounds(0, 0, Width, iTop);
            m_oBox.SetBounds(0, iTop, (int)m_lBoxWidth, iRowHeight);
            // Example: a width of 238 with a box width of 175 puts the button at x 179, 59 pixels
            // wide.
            m_oChangeButton.SetBounds((int)m_lBoxWidth + 4, iTop, System.Math.Max(Width - (int)m_lBoxWidth - 4, 1), iRowHeight);
        }

        #endregion
    }
}
