/*
 * Edits one text option with a label on the left and a text box to its right, each as high as the
 * control. The control's Text is the box's text. Each change of the box, typed or set, writes the
 * new text to the bound option and raises the control's own TextChanged.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MD.Options
{
    /// <summary>
    /// A label and a text box. Text is the box's text; every edit is written to the bound option.
    /// </summary>
    public class TextSelect : OptionSelectBase<string>
    {
        #region "Fields"

        private readonly Label m_oLabel = new Label();
        private readonly TextBox m_oBox = new TextBox();
        private long m_lLabelWidth = 100;
        private long m_lBoxWidth = 100;

        #endregion
        #region "Creation"

        public TextSelect()
        {
            m_oLabel.TextAlign = ContentAlignment.MiddleLeft;
            m_oBox.TextChanged += m_oBox_TextChanged;
            Controls.Add(m_oLabel);
            Controls.Add(m_oBox);
            Size = new Size(200, 20);
        }

        #endregion
        #region "Properties"

        public string TextLabel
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

        /// <summary>
        /// Makes Text show in the property grid and be saved by the designer.
        /// </summary>
        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get
            {
                // Reads and writes the box, not the control's own text.
                return m_oBox.Text;
            }
            set
            {
                // Null becomes ""; a change then reaches the option through the box's TextChanged.
                m_oBox.Text = value ?? "";
            }
        }

        public Font LabelFont
        {
            get
            {
                return m_oLabel.Font;
            }
            set
            {
                m_oLabel.Font = value;
            }
        }

        public Font BoxFont
        {
            get
            {
                return m_oBox.Font;
            }
            set
            {
                m_oBox.Font = value;
            }
        }

        public long LabelWidth
        {
            get
            {
                return m_lLabelWidth;
            }
            set
            {
                m_lLabelWidth = value;
                PerformLayout();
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
                PerformLayout();
            }
        }

        public int MaxLength
        {
            get
            {
                return m_oBox.MaxLength;
            }
            set
            {
                m_oBox.MaxLength = value;
            }
        }

        public int SelectionStart
        {
            get
            {
                return m_oBox.SelectionStart;
            }
            set
            {
                m_oBox.SelectionStart = value;
            }
        }

        public int SelectionLength
        {
            get
            {
                return m_oBox.SelectionLength;
            }
            set
            {
                m_oBox.SelectionLength = value;
            }
        }

        public bool UseSystemPasswordChar
        {
            get
            {
                return m_oBox.UseSystemPasswordChar;
            }
            set
            {
                // The box shows the password character, but the option still receives the real
                // text read from the box.
                m_oBox.UseSystemPasswordChar = value;
            }
        }

        #endregion
        #region "Events"

        private void m_oBox_TextChanged(object sender, System.EventArgs e)
        {
            // Written on every keystroke, not only when the user leaves the box.
            WriteOption(m_oBox.Text);
            // Raises the control's TextChanged, since the box's edits never change the control's
            // own text.
            OnTextChanged(e);
        }

        protected override bool IsShowing(string TheValue)
        {
            // Null counts as "", the same as the Text setter stores it.
            return m_oBox.Text == (TheValue ?? "");
        }

        protected override void ShowValue(string TheValue)
        {
            // Goes through Text, so a changed value is written back to the option as well.
            Text = TheValue;
        }

        #endregion
        #region "Layout"

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // With the defaults, the label takes 0 to 100 and the box 100 to 200, filling the
            // 200-wide control; the widths are not fitted to the control's width.
            m_oLabel.SetBounds(0, 0, (int)m_lLabelWidth, Height);
            m_oBox.SetBounds((int)m_lLabelWidth, 0, (int)m_lBoxWidth, Height);
        }

        #endregion
    }
}
