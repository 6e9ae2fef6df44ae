using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MD.OptionsModular;

namespace MD.Options
{
    /// <summary>
    /// A label and a box that shows a key. The user clicks the box and presses the new key. When
    /// bound to a key option, a key that the option disallows or that another key option of the
    /// same options already holds is refused with a message.
    /// </summary>
    public class KeySelect : OptionSelectBase<Keys>
    {
        #region "Fields"

        private readonly Label m_oLabel = new Label();
        private readonly TextBox m_oBox = new TextBox();
        private readonly Button m_oRemoveButton = new Button();
        private Keys m_lKeyCode = Keys.None;
        private string m_sKeyName;
        private long m_lLabelWidth = 100;
        private long m_lBoxWidth = 100;
        private Color m_oBackColorActive = Color.Yellow;
        private bool m_bRemoveButtonVisible = true;

        #endregion
        #region "Creation"

        public KeySelect()
        {
            m_oLabel.TextAlign = ContentAlignment.MiddleLeft;
            m_oBox.ReadOnly = true;
            m_oBox.ShortcutsEnabled = false;
            m_oBox.Cursor = Cursors.Hand;
            m_oBox.BackColor = SystemColors.Window;
            m_oBox.PreviewKeyDown += m_oBox_PreviewKeyDown;
            m_oBox.KeyDown += m_oBox_KeyDown;
            m_oBox.KeyPress += m_oBox_KeyPress;
            m_oBox.Enter += m_oBox_Enter;
            m_oBox.Leave += m_oBox_Leave;
            m_oRemoveButton.Text = "X";
            m_oRemoveButton.TabStop = false;
            m_oRemoveButton.Click += m_oRemoveButton_Click;
            Controls.Add(m_oLabel);
            Controls.Add(m_oBox);
            Controls.Add(m_oRemoveButton);
            Size = new Size(300, 20);
            ShowKey();
        }

        #endregion
        #region "Properties"

        public string KeyLabel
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
        /// The key shown. Setting it writes it to the bound option without checks; the checks are
        /// made when the user presses a key.
        /// </summary>
        public Keys KeyCode
        {
            get
            {
                return m_lKeyCode;
            }
            set
            {
                m_lKeyCode = value;
                m_sKeyName = null;
                ShowKey();
                WriteOption(value);
            }
        }

        /// <summary>
        /// The text shown for the key. Null shows the key's own name.
        /// </summary>
        [DefaultValue(null)]
        public string KeyName
        {
            get
            {
                return m_sKeyName ?? GetKeyDisplayName(m_lKeyCode);
            }
            set
            {
                m_sKeyName = value;
                ShowKey();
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

        /// <summary>
        /// The box's colour while it waits for a key.
        /// </summary>
        public Color BackColorActive
        {
            get
            {
                return m_oBackColorActive;
            }
            set
            {
                m_oBackColorActive = value;
            }
        }

        public bool RemoveButtonVisible
        {
            get
            {
                return m_bRemoveButtonVisible;
            }
            set
            {
                m_bRemoveButtonVisible = value;
                m_oRemoveButton.Visible = value;
            }
        }

        #endregion
        #region "Key Selection"

        /// <summary>
        /// What pressing TheKey in the box does: a disallowed key, or one that another key option
        /// holds, is refused with a message; any other key becomes this control's key.
        /// </summary>
        internal bool PickKey(Keys TheKey)
        {
            if (TheKey == m_lKeyCode)
            {
                return true;
            }
            var TheOption = Option as KeyOption;
            if (TheOption != null)
            {
                string sKeyName = GetKeyDisplayName(TheKey);
                if (TheOption.IsKeyDisallowed(TheKey))
                {
                    MessageBox.Show(FindForm(), "The key \"" + sKeyName + "\" can't be used for this action. Please press another key.", "Key Not Allowed", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                if (TheOption.GetKeyOptionUsingKeyExcludingSelf(TheKey) != null)
                {
                    MessageBox.Show(FindForm(), "The key \"" + sKeyName + "\" is already used by another action. Please press another key, or first change the key of the other action.", "Key Already Used", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }
            KeyCode = TheKey;
            return true;
        }

        /// <summary>
        /// The digit keys show as their digits; every other key by its name.
        /// </summary>
        public static string GetKeyDisplayName(Keys TheKey)
        {
            if (TheKey == Keys.None)
            {
                return "(none)";
            }
            if (TheKey >= Keys.D0 && TheKey <= Keys.D9)
            {
                return (TheKey - Keys.D0).ToString();
            }
            return TheKey.ToString();
        }

        private void ShowKey()
        {
            m_oBox.Text = KeyName;
        }

        /// <summary>
        /// Every key, Tab and the arrows included, goes to the box instead of moving the focus.
        /// </summary>
        private void m_oBox_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            e.IsInputKey = true;
        }

        private void m_oBox_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            e.SuppressKeyPress = true;
            PickKey(e.KeyCode);
        }

        private void m_oBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void m_oBox_Enter(object sender, System.EventArgs e)
        {
            m_oBox.BackColor = m_oBackColorActive;
        }

        private void m_oBox_Leave(object sender, System.EventArgs e)
        {
            m_oBox.BackColor = SystemColors.Window;
        }

        private void m_oRemoveButton_Click(object sender, System.EventArgs e)
        {
            KeyCode = Keys.None;
        }

        protected override bool IsShowing(Keys TheValue)
        {
            return m_lKeyCode == TheValue;
        }

        protected override void ShowValue(Keys TheValue)
        {
            KeyCode = TheValue;
        }

        #endregion
        #region "Layout"

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int iLabelWidth = (int)m_lLabelWidth;
            m_oLabel.SetBounds(0, 0, iLabelWidth, Height);
            m_oBox.SetBounds(iLabelWidth, 0, (int)m_lBoxWidth, Height);
            m_oRemoveButton.SetBounds(iLabelWidth + (int)m_lBoxWidth, 0, 20, Height);
        }

        #endregion
    }
}
