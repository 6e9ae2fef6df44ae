/*
 * Builds a help window listing each action that UIHelper.GetKeyActions yields for the scoreboard,
 * one row per action, with the key's display name from KeySelect beside it. The list is filled
 * once, when the form is built, so it shows the keys of the options in force when help opens.
 * ShowHelp shows the window modally over the owner's form, disposes it when it closes, and then
 * gives the focus back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MD.Common;

namespace Multisport_Scoreboard_Pro
{
    /// <summary>
    /// The help: every action of the scoreboard with the key the options give it.
    /// </summary>
    internal class frmHelp : Form
    {
        #region "Fields"

        private ListView lvKeys;

        #endregion
        #region "Creation"

        public frmHelp(MultisportScoreboardPro TheScoreboard)
        {
            Text = "Help";
            FormBorderStyle = FormBorderStyle.Sizable;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(520, 560);

            var lblIntro = new Label();
            lblIntro.Dock = DockStyle.Top;
            lblIntro.Padding = new Padding(8);
            lblIntro.Height = 90;
            lblIntro.Text = "Run the game from the keyboard on the display screen. The keys below can be changed in the options (F2)." + Environment.NewLine + Environment.NewLine + "Up and Down select a display; type digits on the selected display to set its value, and the clear key clears it.";

            lvKeys = new ListView();
            lvKeys.Dock = DockStyle.Fill;
            lvKeys.View = View.Details;
            lvKeys.FullRowSelect = true;
            lvKeys.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            lvKeys.Columns.Add("Action", 330);
            lvKeys.Columns.Add("Key", 150);
            // Rows keep the order in which GetKeyActions yields the actions.
            foreach (var TheAction in UIHelper.GetKeyActions(TheScoreboard, null))
            {
                var TheItem = new ListViewItem(TheAction.Description);
                TheItem.SubItems.Add(MD.Options.KeySelect.GetKeyDisplayName(TheAction.Key));
                lvKeys.Items.Add(TheItem);
            }

            var btnClose = new Button();
            btnClose.Text = "Close";
            // As both AcceptButton and CancelButton, with DialogResult set, this button lets
            // Enter, Escape or a click end the modal dialog.
            btnClose.DialogResult = DialogResult.OK;
            btnClose.Dock = DockStyle.Bottom;
            AcceptButton = btnClose;
            CancelButton = btnClose;

            // The Fill list is added first, so it is docked last. It then takes only the space
            // left between the label docked at the top and the button docked at the bottom.
            Controls.Add(lvKeys);
            Controls.Add(lblIntro);
            Controls.Add(btnClose);
        }

        #endregion
        #region "Showing"

        /// <summary>
        /// Shows the help over TheOwner until it is closed.
        /// </summary>
        public static void ShowHelp(FormWrapper TheOwner, MultisportScoreboardPro TheScoreboard)
        {
            Form TheOwnerForm = TheOwner?.Owner;
            // A form shown with ShowDialog is only hidden when it closes, so using disposes it
            // after ShowDialog returns.
            using (var TheForm = new frmHelp(TheScoreboard))
            {
                TheForm.ShowDialog(TheOwnerForm);
            }
            UIHelper.RestoreFocus(TheOwnerForm);
        }

        #endregion
    }
}
