using System;
using System.Drawing;
using System.Windows.Forms;

namespace Multisport_Scoreboard_Pro
{
    /// <summary>
    /// The intro screen shown at start while ShowIntroScreenAtStartup is on: what the program is
    /// and the keys for help and options. Any key or OK closes it.
    /// </summary>
    internal class frmIntro : Form
    {
        #region "Creation"

        public frmIntro()
        {
            Text = "Multisport Scoreboard Pro";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(440, 230);
            KeyPreview = true;
            KeyDown += frmIntro_KeyDown;

            var lblTitle = new Label();
            lblTitle.Text = "Multisport Scoreboard Pro";
            lblTitle.Font = new Font(FontFamily.GenericSansSerif, 16f, FontStyle.Bold);
            lblTitle.Dock = DockStyle.Top;
            lblTitle.Height = 45;
            lblTitle.TextAlign = ContentAlignment.MiddleCenter;

            var lblText = new Label();
            lblText.Dock = DockStyle.Fill;
            lblText.Padding = new Padding(12, 4, 12, 4);
            lblText.Text = "A scoreboard for a screen or projector: the game clock, both teams' names, scores and fouls, the period and possession, run from the keyboard." + Environment.NewLine + Environment.NewLine + "Press F1 for help with the keys." + Environment.NewLine + "Press F2 for the options (this screen can be turned off on the Other tab).";

            var btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.Dock = DockStyle.Bottom;
            btnOK.Click += btnOK_Click;
            AcceptButton = btnOK;

            Controls.Add(lblText);
            Controls.Add(lblTitle);
            Controls.Add(btnOK);
        }

        #endregion
        #region "Showing"

        /// <summary>
        /// Shows the intro over TheOwner (which may be null) without waiting for it to close, so
        /// the scoreboard starts running behind it.
        /// </summary>
        public static void Show(Form TheOwner)
        {
            var TheForm = new frmIntro();
            if (TheOwner == null)
            {
                ((Form)TheForm).Show();
            }
            else
            {
                TheForm.FormClosed += (object sender, FormClosedEventArgs e) => UIHelper.RestoreFocus(TheOwner);
                ((Form)TheForm).Show(TheOwner);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmIntro_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            Close();
        }

        #endregion
    }
}
