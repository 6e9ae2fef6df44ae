using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Multisport_Scoreboard_Pro;

namespace MD.Common
{
    /// <summary>
    /// Asks the user which older program's options to import. Only the upgraders that find their
    /// older program's settings are offered: one is offered with a Yes/No question, several in a
    /// list to pick from, and with none the user is told there is nothing to import.
    /// </summary>
    internal static class OptionsUpgradePrompt
    {
        #region "Enums"

        /// <summary>
        /// Why the prompt is shown.
        /// </summary>
        public enum UpgradeModeEnum
        {
            UserChoseToUpgrade
        }

        #endregion
        #region "Declarations"

        private const string cCaption = "Import Options";

        #endregion
        #region "Prompt"

        /// <summary>
        /// Returns the upgrader the user chose, or null when the user declined or nothing was
        /// found. TheMode is UserChoseToUpgrade: the user asked, so the user is told when no older
        /// settings are found.
        /// </summary>
        public static IOptionsUpgrader PromptToUpgradeOptions(UpgradeModeEnum TheMode, IWin32Window owner, IEnumerable<IOptionsUpgrader> TheUpgraders)
        {
            List<IOptionsUpgrader> FoundUpgraders = new List<IOptionsUpgrader>();
            foreach (IOptionsUpgrader TheUpgrader in TheUpgraders)
            {
                if (TheUpgrader.CanUpgradeFromPreviousVersion())
                {
                    FoundUpgraders.Add(TheUpgrader);
                }
            }

            if (FoundUpgraders.Count == 0)
            {
                MessageBox.Show(owner, "No options of an older version were found to import.", cCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }

            if (FoundUpgraders.Count == 1)
            {
                string Question = "Options of " + FoundUpgraders[0].PreviousVersionProgramName + " were found." + "\r\n\r\n" + "Import them? They replace the matching options here.";
                if (MessageBox.Show(owner, Question, cCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    return FoundUpgraders[0];
                }
                return null;
            }

            return ChooseUpgrader(owner, FoundUpgraders);
        }

        /// <summary>
        /// A plain dialog listing the older programs found, with OK and Cancel.
        /// </summary>
        private static IOptionsUpgrader ChooseUpgrader(IWin32Window owner, List<IOptionsUpgrader> TheUpgraders)
        {
            using (Form ChooseForm = new Form())
            {
                Label lblChoose = new Label();
                ListBox lstPrograms = new ListBox();
                Button btnOK = new Button();
                Button btnCancel = new Button();

                lblChoose.Text = "Import the options of:";
                lblChoose.Location = new Point(12, 12);
                lblChoose.AutoSize = true;

                foreach (IOptionsUpgrader TheUpgrader in TheUpgraders)
                {
                    lstPrograms.Items.Add(TheUpgrader.PreviousVersionProgramName);
                }
                lstPrograms.SelectedIndex = 0;
                lstPrograms.Location = new Point(12, 32);
                lstPrograms.Size = new Size(296, 95);

                btnOK.Text = "OK";
                btnOK.DialogResult = DialogResult.OK;
                btnOK.Location = new Point(152, 137);
                btnOK.Size = new Size(75, 23);

                btnCancel.Text = "Cancel";
                btnCancel.DialogResult = DialogResult.Cancel;
                btnCancel.Location = new Point(233, 137);
                btnCancel.Size = new Size(75, 23);

                ChooseForm.Text = cCaption;
                ChooseForm.FormBorderStyle = FormBorderStyle.FixedDialog;
                ChooseForm.MaximizeBox = false;
                ChooseForm.MinimizeBox = false;
                ChooseForm.ShowInTaskbar = false;
                ChooseForm.StartPosition = FormStartPosition.CenterParent;
                ChooseForm.ClientSize = new Size(320, 172);
                ChooseForm.Controls.AddRange(new Control[] { lblChoose, lstPrograms, btnOK, btnCancel });
                ChooseForm.AcceptButton = btnOK;
                ChooseForm.CancelButton = btnCancel;

                if (ChooseForm.ShowDialog(owner) != DialogResult.OK || lstPrograms.SelectedIndex < 0)
                {
                    return null;
                }
                return TheUpgraders[lstPrograms.SelectedIndex];
            }
        }

        #endregion
    }
}
