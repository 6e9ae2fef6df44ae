/*
 * Lets the user pick a sound file, clear it or go back to a default, showing only the file's name
 * with the full path as a tooltip. Each button, and ShowValue, sets Sound, whose setter refreshes
 * the name shown and writes the path to the bound option. An empty path is shown as "(default)".
 * OnLayout puts the label on top and, below it, the name followed by three buttons of equal width.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MD.Options
{
    /// <summary>
    /// A label over the name of a sound file, with buttons to choose another file, to clear it
    /// and to go back to the default. Sound is the file's path; an empty path is the program's
    /// own sound.
    /// </summary>
    public class SoundSelect : OptionSelectBase<string>
    {
        #region "Fields"

        private readonly Label m_oLabel = new Label();
        private readonly Label m_oFileName = new Label();
        private readonly Button m_oChangeButton = new Button();
        private readonly Button m_oClearButton = new Button();
        private readonly Button m_oDefaultButton = new Button();
        private readonly ToolTip m_oToolTip = new ToolTip();
        private string m_sSound = "";
        /// <summary>
        /// Width of the file name box; the buttons share whatever width is left to its right.
        /// </summary>
        private long m_lFileNameWidth = 100;

        #endregion
        #region "Creation"

        public SoundSelect()
        {
            m_oFileName.BorderStyle = BorderStyle.Fixed3D;
            m_oFileName.TextAlign = ContentAlignment.MiddleLeft;
            // Long names are cut with an ellipsis to fit the box.
            m_oFileName.AutoEllipsis = true;
            m_oChangeButton.Text = "Change";
            m_oChangeButton.Click += m_oChangeButton_Click;
            m_oClearButton.Text = "Clear";
            m_oClearButton.Click += m_oClearButton_Click;
            m_oDefaultButton.Text = "Default";
            m_oDefaultButton.Click += m_oDefaultButton_Click;
            Controls.Add(m_oLabel);
            Controls.Add(m_oFileName);
            Controls.Add(m_oChangeButton);
            Controls.Add(m_oClearButton);
            Controls.Add(m_oDefaultButton);
            Size = new Size(343, 39);
            // Shows "(default)" from the start, before any value is set.
            ShowSound();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The tooltip is not one of the child controls, so base.Dispose would not dispose
                // it.
                m_oToolTip.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        #region "Properties"

        public string SoundLabel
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

        public string ClearButtonText
        {
            get
            {
                return m_oClearButton.Text;
            }
            set
            {
                m_oClearButton.Text = value;
            }
        }

        public string DefaultButtonText
        {
            get
            {
                return m_oDefaultButton.Text;
            }
            set
            {
                m_oDefaultButton.Text = value;
            }
        }

        public long FileNameWidth
        {
            get
            {
                return m_lFileNameWidth;
            }
            set
            {
                m_lFileNameWidth = value;
                PerformLayout();
            }
        }

        /// <summary>
        /// The sound file's path. Setting it writes it to the bound option.
        /// </summary>
        [DefaultValue("")]
        public string Sound
        {
            get
            {
                return m_sSound;
            }
            set
            {
                // Null is kept as "", which stands for the program's own sound.
                m_sSound = value ?? "";
                ShowSound();
                WriteOption(m_sSound);
            }
        }

        #endregion
        #region "Events"

        private void ShowSound()
        {
            // Only the name is shown, e.g. "C:\Sounds\bell.wav" becomes "bell.wav"; the tooltip
            // gives the full path and is empty for the default.
            m_oFileName.Text = string.IsNullOrEmpty(m_sSound) ? "(default)" : Path.GetFileName(m_sSound);
            m_oToolTip.SetToolTip(m_oFileName, m_sSound);
        }

        private void m_oChangeButton_Click(object sender, EventArgs e)
        {
            using (var TheDialog = new OpenFileDialog())
            {
                TheDialog.Title = "Select Sound";
                TheDialog.Filter = "Sounds (*.wav)|*.wav|All files|*.*";
                if (!string.IsNullOrEmpty(m_sSound))
                {
                    // Starts the dialog at the current file; Cancel leaves Sound unchanged.
                    TheDialog.FileName = m_sSound;
                }
                if (TheDialog.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    Sound = TheDialog.FileName;
                }
            }
        }

        private void m_oClearButton_Click(object sender, EventArgs e)
        {
            // Differs from Default: this always chooses the program's own sound, even when the
            // option's default is a file.
            Sound = "";
        }

        /// <summary>
        /// The bound option's default; without an option, the program's own sound.
        /// </summary>
        private void m_oDefaultButton_Click(object sender, EventArgs e)
        {
            Sound = Option != null ? Option.DefaultValue : "";
        }

        protected override bool IsShowing(string TheValue)
        {
            // Null counts as "", the same as the setter stores it.
            return m_sSound == (TheValue ?? "");
        }

        protected override void ShowValue(string TheValue)
        {
            // Goes through the setter, so the shown value is written back to the option too.
            Sound = TheValue;
        }

        #endregion
        #region "Layout"

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int iTop = 15;
            // The file name box and the buttons fill the height under the 15-pixel label; Max
            // keeps it at least 1.
            int iRowHeight = Math.Max(Height - iTop, 1);
            int iLeft = (int)m_lFileNameWidth + 4;
            // With the default 343 by 39 and a file name width of 100, the buttons start at 104.
            // Each is (239 / 3) - 2 = 77 wide and 24 high, at x 104, 183 and 262, with 2 pixels
            // between them.
            int iButtonWidth = Math.Max((Width - iLeft) / 3 - 2, 1);
            m_oLabel.SetBounds(0, 0, Width, iTop);
            m_oFileName.SetBounds(0, iTop, (int)m_lFileNameWidth, iRowHeight);
            m_oChangeButton.SetBounds(iLeft, iTop, iButtonWidth, iRowHeight);
            m_oClearButton.SetBounds(iLeft + iButtonWidth + 2, iTop, iButtonWidth, iRowHeight);
            m_oDefaultButton.SetBounds(iLeft + (iButtonWidth + 2) * 2, iTop, iButtonWidth, iRowHeight);
        }

        #endregion
    }
}
