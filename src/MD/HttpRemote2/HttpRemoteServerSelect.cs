/*
 * Binds check boxes, number boxes and text boxes to an HttpRemoteServerOption in both directions.
 * LoadOptions copies the option values into the controls while m_Loading is set. Each control's
 * change event passes its new value to WriteOption, which stores it and raises OptionsEdited
 * unless loading is under way or no options are set. The Running box first asks the
 * RunningChanging handlers and puts the box back when they cancel. The address line depends on
 * LocalEndPoint and on the Running option, so it is refreshed after loading and whenever
 * LocalEndPoint is set.
 */
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using MD.OptionsModular;

namespace MD.HttpRemote2
{
    /// <summary>
    /// Shows and edits the web remote server's options, and the address it listens on
    /// (LocalEndPoint). A change of the running state is first offered through RunningChanging,
    /// which can cancel it; every change made by the user raises OptionsEdited.
    /// </summary>
    public class HttpRemoteServerSelect : UserControl
    {
        #region "Events"

        /// <summary>
        /// Handlers get the state the box was switched to and set Cancel to true to refuse it; all
        /// handlers write to the same variable, so the value left after the last one decides.
        /// </summary>
        public delegate void RunningChangingEventHandler(HttpRemoteServerSelect sender, bool NewRunning, ref bool Cancel);
        public event RunningChangingEventHandler RunningChanging;

        /// <summary>
        /// Raised after a user edit has been stored in the options, never while they are loaded.
        /// </summary>
        public delegate void OptionsEditedEventHandler(HttpRemoteServerSelect sender);
        public event OptionsEditedEventHandler OptionsEdited;

        #endregion
        #region "Fields"

        private CheckBox chkRunning;
        private Label lblAddress;
        private CheckBox chkPortAuto;
        private Label lblPortAutoPreferred;
        private NumericUpDown nudPortAutoPreferred;
        private Label lblPort;
        private NumericUpDown nudPort;
        private Label lblUsername;
        private TextBox txtUsername;
        private Label lblPassword;
        private TextBox txtPassword;
        private Label lblLoginNote;

        private HttpRemoteServerOption m_oOptions;
        /// <summary>
        /// Set from outside: nothing here starts or stops a server, so the owner must set it again
        /// after the server changes.
        /// </summary>
        private IPEndPoint m_oLocalEndPoint;

        // Raised while the controls are filled from the options, so their change events don't
        // write back.
        private bool m_Loading;

        #endregion
        #region "Creation"

        public HttpRemoteServerSelect()
        {
            chkRunning = new CheckBox();
            lblAddress = new Label();
            chkPortAuto = new CheckBox();
            lblPortAutoPreferred = new Label();
            nudPortAutoPreferred = new NumericUpDown();
            lblPort = new Label();
            nudPort = new NumericUpDown();
            lblUsername = new Label();
            txtUsername = new TextBox();
            lblPassword = new Label();
            txtPassword = new TextBox();
            lblLoginNote = new Label();
            SuspendLayout();

            chkRunning.Text = "Run the web remote server";
            chkRunning.SetBounds(3, 3, 340, 24);
            chkRunning.CheckedChanged += chkRunning_CheckedChanged;
            lblAddress.SetBounds(20, 30, 325, 36);

            chkPortAuto.Text = "Choose the port automatically";
            chkPortAuto.SetBounds(3, 80, 340, 24);
            chkPortAuto.CheckedChanged += chkPortAuto_CheckedChanged;
            lblPortAutoPreferred.Text = "Preferred port:";
            lblPortAutoPreferred.SetBounds(20, 110, 120, 20);
            nudPortAutoPreferred.Minimum = 1;
            // Both port boxes allow 1 to IPEndPoint.MaxPort (65535), the range that the server
            // manager's StartServer accepts.
            nudPortAutoPreferred.Maximum = IPEndPoint.MaxPort;
            nudPortAutoPreferred.SetBounds(145, 108, 100, 20);
            nudPortAutoPreferred.ValueChanged += nudPortAutoPreferred_ValueChanged;
            lblPort.Text = "Port:";
            lblPort.SetBounds(20, 138, 120, 20);
            nudPort.Minimum = 1;
            nudPort.Maximum = IPEndPoint.MaxPort;
            nudPort.SetBounds(145, 136, 100, 20);
            nudPort.ValueChanged += nudPort_ValueChanged;

            lblUsername.Text = "Username:";
            lblUsername.SetBounds(3, 180, 120, 20);
            txtUsername.SetBounds(145, 178, 200, 20);
            txtUsername.TextChanged += txtUsername_TextChanged;
            lblPassword.Text = "Password:";
            lblPassword.SetBounds(3, 208, 120, 20);
            txtPassword.UseSystemPasswordChar = true;
            txtPassword.SetBounds(145, 206, 200, 20);
            txtPassword.TextChanged += txtPassword_TextChanged;
            lblLoginNote.Text = "With a username, the remote asks for the username and password. Leave it empty for no login.";
            lblLoginNote.SetBounds(3, 236, 342, 40);

            Controls.AddRange(new Control[] { chkRunning, lblAddress, chkPortAuto, lblPortAutoPreferred, nudPortAutoPreferred, lblPort, nudPort, lblUsername, txtUsername, lblPassword, txtPassword, lblLoginNote });
            Size = new Size(351, 400);
            ResumeLayout(false);
            // Options is still null here, so every control starts disabled and the address line
            // reads "Not running."
            LoadOptions();
        }

        #endregion
        #region "Properties"

        /// <summary>
        /// The options shown and edited. Setting it shows its values again.
        /// </summary>
        public HttpRemoteServerOption Options
        {
            get
            {
                return m_oOptions;
            }
            set
            {
                m_oOptions = value;
                // Setting null disables every control, which keeps showing its last values.
                LoadOptions();
            }
        }

        /// <summary>
        /// The address the server listens on, or null while it doesn't listen.
        /// </summary>
        public IPEndPoint LocalEndPoint
        {
            get
            {
                return m_oLocalEndPoint;
            }
            set
            {
                m_oLocalEndPoint = value;
                ShowAddress();
            }
        }

        #endregion
        #region "Loading"

        private void LoadOptions()
        {
            // While this is set, the change events fired by filling the controls reach WriteOption
            // and the Running handler, but they write nothing and ask nothing.
            m_Loading = true;
            bool HaveOptions = m_oOptions != null;
            // All child controls, the Running box included, are switched together;
            // UpdateForPortAuto must run after this loop to disable the unused port box again.
            foreach (Control TheControl in Controls)
            {
                TheControl.Enabled = HaveOptions;
            }
            if (HaveOptions)
            {
                chkRunning.Checked = m_oOptions.Running.Value;
                chkPortAuto.Checked = m_oOptions.PortAuto.Value;
                // Out-of-range stored ports are shown clamped, e.g. 0 as 1 and 70000 as 65535; the
                // option keeps its stored value until the user edits the box.
                nudPortAutoPreferred.Value = Math.Max(nudPortAutoPreferred.Minimum, Math.Min(nudPortAutoPreferred.Maximum, m_oOptions.PortAutoPreferred.Value));
                nudPort.Value = Math.Max(nudPort.Minimum, Math.Min(nudPort.Maximum, m_oOptions.Port.Value));
                txtUsername.Text = m_oOptions.Username.Value;
                txtPassword.Text = m_oOptions.Password.Value;
                // Needed because CheckedChanged, and with it UpdateForPortAuto, runs only when the
                // check actually changes, and the loop above has enabled both port boxes.
                UpdateForPortAuto();
            }
            m_Loading = false;
            // Runs after loading because the text depends on the Running value just loaded.
            ShowAddress();
        }

        private void UpdateForPortAuto()
        {
            nudPortAutoPreferred.Enabled = chkPortAuto.Checked;
            lblPortAutoPreferred.Enabled = chkPortAuto.Checked;
            // Only the box that applies is enabled: the preferred port with the automatic choice,
            // the fixed port without it.
            nudPort.Enabled = !chkPortAuto.Checked;
            lblPort.Enabled = !chkPortAuto.Checked;
        }

        private void ShowAddress()
        {
            if (m_oLocalEndPoint != null)
            {
                lblAddress.Text = "Open http://" + m_oLocalEndPoint.ToString() + "/ in a browser on this computer.";
            }
            else if (m_oOptions != null && m_oOptions.Running.Value)
            {
                // Running is on but no end point has been set, which this control shows as a port
                // that could not be opened.
                lblAddress.Text = "Not listening: the port could not be opened.";
            }
            else
            {
                lblAddress.Text = "Not running.";
            }
        }

        #endregion
        #region "Control Events"

        private void chkRunning_CheckedChanged(object sender, EventArgs e)
        {
            if (m_Loading || m_oOptions == null)
            {
                return;
            }
            bool Cancel = false;
            // Cancel starts false, so with no handlers the change goes through.
            RunningChanging?.Invoke(this, chkRunning.Checked, ref Cancel);
            if (Cancel)
            {
                // Putting the box back raises CheckedChanged again; the flag keeps that call from
                // asking the handlers or writing.
                m_Loading = true;
                chkRunning.Checked = m_oOptions.Running.Value;
                m_Loading = false;
                return;
            }
            // The address line is not refreshed here; it changes when the owner sets
            // LocalEndPoint.
            WriteOption(m_oOptions.Running, chkRunning.Checked);
        }

        private void chkPortAuto_CheckedChanged(object sender, EventArgs e)
        {
            // The enabled port box follows the check even while loading; only the write is held
            // back.
            UpdateForPortAuto();
            WriteOption(m_oOptions?.PortAuto, chkPortAuto.Checked);
        }

        private void nudPortAutoPreferred_ValueChanged(object sender, EventArgs e)
        {
            WriteOption(m_oOptions?.PortAutoPreferred, (int)nudPortAutoPreferred.Value);
        }

        private void nudPort_ValueChanged(object sender, EventArgs e)
        {
            WriteOption(m_oOptions?.Port, (int)nudPort.Value);
        }

        private void txtUsername_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke writes the whole text and raises OptionsEdited.
            WriteOption(m_oOptions?.Username, txtUsername.Text);
        }

        private void txtPassword_TextChanged(object sender, EventArgs e)
        {
            WriteOption(m_oOptions?.Password, txtPassword.Text);
        }

        /// <summary>
        /// Writes the user's edit to TheOption (null while no options are shown) and raises
        /// OptionsEdited; not while the controls are filled from the options.
        /// </summary>
        private void WriteOption<T>(BaseOptionValue<T> TheOption, T TheValue)
        {
            // TheOption is null when no options are set, because the callers pass
            // m_oOptions?.Field.
            if (m_Loading || TheOption == null)
            {
                return;
            }
            TheOption.Value = TheValue;
            OptionsEdited?.Invoke(this);
        }

        #endregion
    }
}
