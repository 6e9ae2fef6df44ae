/*
 * Edits a data output option: its Enabled flag through a check box bound by a CheckboxBindingList,
 * and its FileName through a text box wired by this control's own handlers. A guard flag keeps the
 * text box's change event from writing back while the box is being filled from the option. The
 * option's change handler refills the box only when the box's text differs, so a value that was
 * just typed is not written into the box again. The Browse button only fills the text box, and the
 * text box then writes the option through the same path as typing. Disposing clears Options, which
 * undoes both bindings.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MD.OptionsModular;

namespace MD.OptionsModularUI
{
    /// <summary>
    /// Edits the data output option: whether it is on, and the file the scoreboard's values are
    /// written to. Setting Options, even to the same object, binds the controls to it again.
    /// Turning it on goes through the options dialog's licence check, which may turn it back off;
    /// the tick follows the option.
    /// </summary>
    public class DataOutputSelect : UserControl
    {
        #region "Fields"

        private DataOutputOption m_oOptions;
        /// <summary>
        /// Holds at most the one Enabled binding. It is disposed (unbound and emptied) on every
        /// Options change and then reused.
        /// </summary>
        private readonly CheckboxBindingList m_oCheckboxBindings = new CheckboxBindingList();
        /// <summary>
        /// True only while ShowFileName sets the box text, so txtFileName_TextChanged ignores that
        /// change.
        /// </summary>
        private bool m_bShowingFileName;

        private readonly CheckBox chkEnabled = new CheckBox();
        private readonly Label lblFileName = new Label();
        private readonly TextBox txtFileName = new TextBox();
        private readonly Button btnBrowse = new Button();
        private readonly Label lblDescription = new Label();

        #endregion
        #region "Creation"

        public DataOutputSelect()
        {
            Size = new Size(450, 470);
            chkEnabled.Text = "Write the scoreboard's values to a file";
            chkEnabled.SetBounds(0, 0, 440, 22);
            lblFileName.Text = "Output file:";
            lblFileName.SetBounds(0, 32, 440, 16);
            txtFileName.SetBounds(0, 50, 355, 20);
            txtFileName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtFileName.TextChanged += txtFileName_TextChanged;
            btnBrowse.Text = "Browse...";
            btnBrowse.SetBounds(365, 48, 75, 23);
            btnBrowse.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnBrowse.Click += btnBrowse_Click;
            lblDescription.Text = "While on, the file holds one Name=Value line for each of the team names, scores and fouls, the period, the main clock and the possession. It is written again whenever one of them changes.";
            lblDescription.SetBounds(0, 85, 440, 60);
            Controls.Add(chkEnabled);
            Controls.Add(lblFileName);
            Controls.Add(txtFileName);
            Controls.Add(btnBrowse);
            Controls.Add(lblDescription);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Options = null;
            }
            base.Dispose(disposing);
        }

        #endregion
        #region "Properties"

        /// <summary>
        /// The data output option that the controls edit; null leaves them unbound.
        /// </summary>
        public DataOutputOption Options
        {
            get
            {
                return m_oOptions;
            }
            set
            {
                // Unbinds the check box before the swap. Dispose only empties the list, so the
                // same list can take the new binding below.
                m_oCheckboxBindings.Dispose();
                if (m_oOptions != null)
                {
                    // Detaches from the old FileName so that its changes no longer reach this
                    // control.
                    m_oOptions.FileName.ValueChanged -= FileName_ValueChanged;
                }
                m_oOptions = value;
                if (m_oOptions != null)
                {
                    m_oCheckboxBindings.Add(m_oOptions.Enabled, chkEnabled);
                    m_oOptions.FileName.ValueChanged += FileName_ValueChanged;
                    // Fills the box from the new option without writing back, which is needed
                    // because the guard is raised inside ShowFileName.
                    ShowFileName();
                }
            }
        }

        #endregion
        #region "Events"

        private void ShowFileName()
        {
            // Raised around the assignment, because setting Text raises TextChanged synchronously.
            m_bShowingFileName = true;
            txtFileName.Text = m_oOptions.FileName.Value;
            m_bShowingFileName = false;
        }

        private void FileName_ValueChanged(BaseOptionValue<string> sender, string NewValue)
        {
            // Skips the refill when the box already shows the value, as happens when the change
            // came from typing in this box.
            if (txtFileName.Text != NewValue)
            {
                ShowFileName();
            }
        }

        private void txtFileName_TextChanged(object sender, EventArgs e)
        {
            // While no option is bound, typing changes nothing but the box.
            if (m_oOptions != null && !m_bShowingFileName)
            {
                m_oOptions.FileName.Value = txtFileName.Text;
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (var TheDialog = new SaveFileDialog())
            {
                TheDialog.Title = "Data Output File";
                TheDialog.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
                // An existing file can be chosen without a prompt to replace it.
                TheDialog.OverwritePrompt = false;
                // The dialog is seeded only when the box holds a path. Example: "C:\out\score.txt"
                // gives the file name "score.txt" and the directory "C:\out".
                if (txtFileName.Text.Length > 0)
                {
                    TheDialog.FileName = Path.GetFileName(txtFileName.Text);
                    TheDialog.InitialDirectory = Path.GetDirectoryName(txtFileName.Text);
                }
                if (TheDialog.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    // Setting the box raises TextChanged, which writes the chosen path to the
                    // option.
                    txtFileName.Text = TheDialog.FileName;
                }
            }
        }

        #endregion
    }
}
