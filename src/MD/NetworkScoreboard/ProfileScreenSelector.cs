/*
 * Edits a bound Profile's screens live in a Windows Forms panel: each ProfileScreenTypeGroup gets
 * a checkbox, and each matching screen gets two rows for its window state, the wizard button and
 * its coordinate boxes. Setting Profile or ScreenTypeGroups, or any change to the profile's screen
 * list, calls Rebuild. Rebuild recreates the controls, stores closures in m_oRefreshActions that
 * copy screen values into the controls, and hooks each screen option so that RefreshValues runs
 * when the option changes. The m_Refreshing flag stops the control events raised during a refresh
 * from writing back into the screens. User edits write straight into the screen options and raise
 * ProfileScreenChanged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using MD.OptionsModular;
using MD.Scoreboard;

namespace MD.NetworkScoreboard
{
    /// <summary>
    /// Lists the profile's screens by group. Each group has a checkbox that turns its screens on
    /// and off; each screen has its window state, its size and position (placed with the mouse in
    /// the size and position wizard, or typed in as coordinates). It edits the profile it is given
    /// directly, so the screens' windows follow at once; RestoreState puts back the screens as they
    /// were when the profile was bound or UseCurrentStateForRestore was last called.
    /// </summary>
    public class ProfileScreenSelector : UserControl
    {
        #region "Enums"

        /// <summary>
        /// Sent with ProfileScreenChanged: Add only when the group checkbox creates a screen, and
        /// Edit for every other change made here.
        /// </summary>
        public enum ProfileScreenChangeTypeEnum
        {
            Add,
            Edit
        }

        #endregion
        #region "Event Args"

        public class ProfileScreenChangedEventArgs : EventArgs
        {
            public ProfileScreenChangedEventArgs(ProfileScreenChangeTypeEnum TheChangeType)
            {
                ChangeType = TheChangeType;
            }

            public ProfileScreenChangeTypeEnum ChangeType { get; }
        }

        /// <summary>
        /// Handlers share one new instance for each time the box is ticked, so Cancel holds
        /// whatever the last handler left in it.
        /// </summary>
        public class PositionUsingCoordinatesSelectingEventArgs : EventArgs
        {
            /// <summary>
            /// Set by a handler to keep the screen's previous positioning mode.
            /// </summary>
            public bool Cancel { get; set; }
        }

        #endregion
        #region "Events"

        /// <summary>
        /// Cancel arrives false and passes by ref through each handler, so its value after the last
        /// handler decides. It is not raised when turning the group off is already refused for
        /// leaving no screen on.
        /// </summary>
        public delegate void ProfileScreenTypeGroupEnabledChangingEventHandler(ProfileScreenSelector sender, ProfileScreenTypeGroup ProfileScreenTypeGroup, bool NewEnabled, ref bool Cancel);
        public event ProfileScreenTypeGroupEnabledChangingEventHandler ProfileScreenTypeGroupEnabledChanging;

        public delegate void ProfileScreenChangedEventHandler(ProfileScreenSelector sender, ProfileScreenChangedEventArgs e);
        public event ProfileScreenChangedEventHandler ProfileScreenChanged;

        public delegate void PositionUsingCoordinatesSelectingEventHandler(ProfileScreenSelector sender, PositionUsingCoordinatesSelectingEventArgs e);
        public event PositionUsingCoordinatesSelectingEventHandler PositionUsingCoordinatesSelecting;

        /// <summary>
        /// Raised with true just before the wizard opens and with false after it closes, even if
        /// ShowDialog throws.
        /// </summary>
        public delegate void SizePositionWizardVisibleChangedEventHandler(ProfileScreenSelector sender, bool IsVisible);
        public event SizePositionWizardVisibleChangedEventHandler SizePositionWizardVisibleChanged;

        #endregion
        #region "Fields"

        /// <summary>
        /// The indexes match the window-state combo: 0 is Normal, 1 is Maximized and 2 is Full
        /// Screen, as read in the refresh closure and written in WindowState_SelectedIndexChanged.
        /// </summary>
        private static readonly string[] cWindowStateNames = { "Normal", "Maximized", "Full Screen" };

        private Profile m_oProfile;
        /// <summary>
        /// Stays null until a profile is bound; RestoreState does nothing while this or the profile
        /// is null.
        /// </summary>
        private Profile m_oRestoreProfile;
        private List<ProfileScreenTypeGroup> m_oScreenTypeGroups = new List<ProfileScreenTypeGroup>();
        private readonly TableLayoutPanel m_oLayout = new TableLayoutPanel();
        private readonly LinkLabel m_oScreenSetupLink = new LinkLabel();
        /// <summary>
        /// Holds five entries per screen row, each removing the handler that HookOption added; they
        /// run and are cleared at each rebuild and on dispose.
        /// </summary>
        private readonly List<Action> m_oUnhookActions = new List<Action>();
        /// <summary>
        /// Holds one closure per group checkbox and one per screen, each copying the profile's
        /// values into the current controls; RefreshValues runs them in the order they were added.
        /// </summary>
        private readonly List<Action> m_oRefreshActions = new List<Action>();
        /// <summary>
        /// Holds the controls taken out of the layout by a rebuild; they are disposed at the next
        /// rebuild or on dispose.
        /// </summary>
        private readonly List<Control> m_oRemovedControls = new List<Control>();
        /// <summary>
        /// True while RefreshValues writes into the controls. Every control handler returns early
        /// while it is set, so those writes don't go back into the screens, and nested
        /// RefreshValues calls are skipped.
        /// </summary>
        private bool m_Refreshing;

        #endregion
        #region "Creation"

        /// <summary>
        /// The layout is the only direct child. The setup link is made once here and re-added at
        /// the end of each rebuild instead of being recreated.
        /// </summary>
        public ProfileScreenSelector()
        {
            AutoSize = true;
            m_oLayout.AutoSize = true;
            m_oLayout.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            m_oLayout.ColumnCount = 1;
            m_oLayout.Location = new Point(0, 0);
            m_oScreenSetupLink.AutoSize = true;
            m_oScreenSetupLink.Text = "Screen setup...";
            m_oScreenSetupLink.Visible = false;
            m_oScreenSetupLink.LinkClicked += (sender, e) => ShowScreenSetup();
            Controls.Add(m_oLayout);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (m_oProfile != null)
                {
                    // Removing the handler means later list changes no longer call Rebuild on a
                    // disposed control.
                    m_oProfile.Screens.ListChanged -= Screens_ListChanged;
                }
                UnhookScreens();
                // The controls from the last rebuild are no longer in the layout, so base.Dispose
                // wouldn't reach them.
                DisposeRemovedControls();
            }
            base.Dispose(disposing);
        }

        #endregion
        #region "Properties"

        /// <summary>
        /// The profile whose screens are edited. Binding it takes the state that RestoreState goes
        /// back to.
        /// </summary>
        public Profile Profile
        {
            get
            {
                return m_oProfile;
            }
            set
            {
                if (m_oProfile != null)
                {
                    // The handler comes off first so the old profile's list changes stop
                    // rebuilding this control.
                    m_oProfile.Screens.ListChanged -= Screens_ListChanged;
                }
                m_oProfile = value;
                if (m_oProfile != null)
                {
                    m_oProfile.Screens.ListChanged += Screens_ListChanged;
                    // The snapshot is taken before Rebuild, so RestoreState goes back to the
                    // profile as it was when bound.
                    UseCurrentStateForRestore();
                }
                // Also runs for null, which leaves only the setup link in the layout.
                Rebuild();
            }
        }

        /// <summary>
        /// The groups the screens are listed under, in order.
        /// </summary>
        public List<ProfileScreenTypeGroup> ScreenTypeGroups
        {
            // Changing the returned list in place doesn't rebuild; only assigning a list does.
            get
            {
                return m_oScreenTypeGroups;
            }
            set
            {
                // A null list is stored as an empty one, so Rebuild and the getter never see null.
                m_oScreenTypeGroups = value ?? new List<ProfileScreenTypeGroup>();
                Rebuild();
            }
        }

        /// <summary>
        /// Shows a link that lists the monitors the system reports.
        /// </summary>
        public bool ScreenSetupLinkVisible
        {
            get
            {
                return m_oScreenSetupLink.Visible;
            }
            set
            {
                m_oScreenSetupLink.Visible = value;
            }
        }

        #endregion
        #region "Restore"

        public void UseCurrentStateForRestore()
        {
            // With no profile the snapshot is cleared, so RestoreState then does nothing.
            m_oRestoreProfile = m_oProfile == null ? null : (Profile)m_oProfile.Copy();
        }

        /// <summary>
        /// Puts back the remembered screens. While the list holds the same screen types, each
        /// screen takes its remembered values in place (screens that come back on first, so a
        /// window is always open); otherwise the whole list is replaced.
        /// </summary>
        public void RestoreState()
        {
            if (m_oProfile == null || m_oRestoreProfile == null)
            {
                return;
            }
            var TheScreens = m_oProfile.Screens;
            var TheRestoreScreens = m_oRestoreProfile.Screens;
            // Screens match by position: the counts must be equal and the ScreenTypeId must be the
            // same at each index. For example, current [A, B] and remembered [A, B, B] differ in
            // count, so the whole profile takes the remembered values.
            bool SameScreenTypes = TheScreens.Count == TheRestoreScreens.Count;
            for (int i = 0; SameScreenTypes && i < TheScreens.Count; i++)
            {
                SameScreenTypes = TheScreens[i].ScreenTypeId.Value == TheRestoreScreens[i].ScreenTypeId.Value;
            }
            if (!SameScreenTypes)
            {
                // A whole-profile copy is used once screens have been added, removed or reordered
                // since the snapshot.
                m_oProfile.CopyFrom(m_oRestoreProfile);
                return;
            }
            // There are two passes: first the screens remembered as on, then those remembered as
            // off. For example, if screen 0 is on now but off in the snapshot, and screen 1 is off
            // now but on in the snapshot, screen 1 is turned on before screen 0 is turned off.
            foreach (bool EnabledFirst in new[] { true, false })
            {
                for (int i = 0; i < TheScreens.Count; i++)
                {
                    if (TheRestoreScreens[i].Enabled.Value == EnabledFirst)
                    {
                        TheScreens[i].CopyFrom(TheRestoreScreens[i]);
                    }
                }
            }
        }

        #endregion
        #region "Building"

        /// <summary>
        /// Any change to the screen list rebuilds every row, including the adds made by the group
        /// checkbox.
        /// </summary>
        private void Screens_ListChanged(BaseOptionList<ProfileScreen> sender)
        {
            Rebuild();
        }

        /// <summary>
        /// Lays out one checkbox per group and, under it, a row for each of the group's screens.
        /// The old controls may be running an event handler (adding a screen rebuilds from inside
        /// the group checkbox's handler), so they are disposed at the next rebuild.
        /// </summary>
        private void Rebuild()
        {
            // Handlers come off the old screens first so their value changes can't refresh
            // controls about to be dropped; the controls removed by the previous rebuild are
            // disposed now, one rebuild later.
            UnhookScreens();
            DisposeRemovedControls();
            m_oLayout.SuspendLayout();
            foreach (Control TheControl in m_oLayout.Controls)
            {
                // The setup link stays out of the removal list because it is reused.
                if (TheControl != m_oScreenSetupLink)
                {
                    m_oRemovedControls.Add(TheControl);
                }
            }
            m_oLayout.Controls.Clear();
            m_oLayout.RowStyles.Clear();
            // The old closures point at the removed controls.
            m_oRefreshActions.Clear();
            if (m_oProfile != null)
            {
                foreach (var TheGroup in m_oScreenTypeGroups)
                {
                    AddGroup(TheGroup);
                }
            }
            // The link is added last, so it always sits below every group.
            m_oLayout.Controls.Add(m_oScreenSetupLink);
            m_oLayout.ResumeLayout();
            // Fills the new controls from the profile with m_Refreshing set, so setting them
            // doesn't write back.
            RefreshValues();
        }

        private void AddGroup(ProfileScreenTypeGroup TheGroup)
        {
            var chkGroup = new CheckBox();
            chkGroup.AutoSize = true;
            chkGroup.Name = "chkGroup" + m_oLayout.Controls.Count;
            chkGroup.Text = TheGroup.Name;
            chkGroup.Margin = new Padding(3, 6, 3, 3);
            // The closure captures this checkbox and group, so the handler knows which group to
            // change without searching.
            chkGroup.CheckedChanged += (sender, e) => GroupCheckBox_CheckedChanged(chkGroup, TheGroup);
            m_oLayout.Controls.Add(chkGroup);
            // The box is checked when any screen of the group is on.
            m_oRefreshActions.Add(() => chkGroup.Checked = GroupIsEnabled(TheGroup));
            var TheScreens = GetGroupScreens(TheGroup);
            // The row label drops one trailing lowercase s from the group name and is numbered
            // when the group has more than one screen. A group "Displays" with two screens gives
            // "Display 1" and "Display 2"; with one screen it gives "Display".
            string TheScreenName = TheGroup.Name.EndsWith("s") ? TheGroup.Name.Substring(0, TheGroup.Name.Length - 1) : TheGroup.Name;
            for (int i = 0; i < TheScreens.Count; i++)
            {
                AddScreen(TheScreens[i], TheScreens.Count > 1 ? TheScreenName + " " + (i + 1) : TheScreenName);
            }
        }

        /// <summary>
        /// A screen's row: its window state and the size and position button, then the choice to
        /// position it using coordinates and the coordinates themselves.
        /// </summary>
        private void AddScreen(ProfileScreen TheScreen, string TheName)
        {
            var pnlState = NewRow();
            var lblName = new Label();
            lblName.AutoSize = true;
            lblName.Text = TheName + ":";
            lblName.Margin = new Padding(3, 6, 3, 3);
            pnlState.Controls.Add(lblName);
            var cboWindowState = new ComboBox();
            cboWindowState.DropDownStyle = ComboBoxStyle.DropDownList;
            cboWindowState.Items.AddRange(cWindowStateNames);
            cboWindowState.SelectedIndexChanged += (sender, e) => WindowState_SelectedIndexChanged(TheScreen, cboWindowState.SelectedIndex);
            pnlState.Controls.Add(cboWindowState);
            var btnSizePosition = new Button();
            btnSizePosition.AutoSize = true;
            btnSizePosition.Text = "Size and Position...";
            btnSizePosition.Click += (sender, e) => ShowSizePositionWizard(TheScreen, TheName);
            pnlState.Controls.Add(btnSizePosition);

            var pnlCoordinates = NewRow();
            var chkCoordinates = new CheckBox();
            chkCoordinates.AutoSize = true;
            chkCoordinates.Text = "Position using coordinates";
            chkCoordinates.CheckedChanged += (sender, e) => Coordinates_CheckedChanged(TheScreen, chkCoordinates.Checked);
            pnlCoordinates.Controls.Add(chkCoordinates);
            var TheNumbers = new List<NumericUpDown>();
            foreach (string TheLabel in new[] { "X:", "Y:", "W:", "H:" })
            {
                var lblNumber = new Label();
                lblNumber.AutoSize = true;
                lblNumber.Text = TheLabel;
                lblNumber.Margin = new Padding(3, 6, 0, 3);
                pnlCoordinates.Controls.Add(lblNumber);
                var numNumber = new NumericUpDown();
                numNumber.Width = 60;
                // X and Y, the first two boxes, may be negative, because monitors left of or above
                // the primary one have negative coordinates; W and H start at 0.
                numNumber.Minimum = TheNumbers.Count < 2 ? -100000 : 0;
                numNumber.Maximum = 100000;
                // A change to any one box sends all four values, so the screen's bounds are
                // rebuilt whole from the boxes.
                numNumber.ValueChanged += (sender, e) => Coordinates_ValueChanged(TheScreen, TheNumbers);
                pnlCoordinates.Controls.Add(numNumber);
                TheNumbers.Add(numNumber);
            }

            m_oRefreshActions.Add(() =>
            {
                // A screen that is off greys out both of its rows.
                pnlState.Enabled = TheScreen.Enabled.Value;
                pnlCoordinates.Enabled = TheScreen.Enabled.Value;
                // Full screen wins over maximized when both are set, so IsFullScreen and
                // IsMaximized both true selects index 2.
                cboWindowState.SelectedIndex = TheScreen.IsFullScreen.Value ? 2 : TheScreen.IsMaximized.Value ? 1 : 0;
                chkCoordinates.Checked = TheScreen.FormStateMode.Value == FormState.FormStateModeEnum.Coordinates;
                Rectangle TheBounds = TheScreen.CurrentBounds.Value;
                int[] TheValues = { TheBounds.X, TheBounds.Y, TheBounds.Width, TheBounds.Height };
                for (int i = 0; i < TheNumbers.Count; i++)
                {
                    // Bounds outside a box's range are clamped before assigning, because
                    // NumericUpDown rejects values outside Minimum to Maximum. For example, an X
                    // of -150000 shows as -100000.
                    TheNumbers[i].Value = Math.Max(TheNumbers[i].Minimum, Math.Min(TheNumbers[i].Maximum, TheValues[i]));
                    // The boxes follow the checkbox that was just set above, so they can only be
                    // edited in coordinates mode.
                    TheNumbers[i].Enabled = chkCoordinates.Checked;
                }
            });
            // These five options feed the refresh closure above; a change to any of them reruns
            // every refresh action.
            HookOption(TheScreen.Enabled);
            HookOption(TheScreen.FormStateMode);
            HookOption(TheScreen.IsMaximized);
            HookOption(TheScreen.IsFullScreen);
            HookOption(TheScreen.CurrentBounds);
        }

        /// <summary>
        /// The row adds itself to the layout, so rows appear in the order they are made; the left
        /// margin of 20 indents them under the group checkbox.
        /// </summary>
        private FlowLayoutPanel NewRow()
        {
            var TheRow = new FlowLayoutPanel();
            TheRow.AutoSize = true;
            TheRow.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            TheRow.WrapContents = false;
            TheRow.Margin = new Padding(20, 0, 3, 0);
            m_oLayout.Controls.Add(TheRow);
            return TheRow;
        }

        /// <summary>
        /// The row follows its screen when the screen changes elsewhere, such as the user moving
        /// its window.
        /// </summary>
        private void HookOption<T>(BaseOptionValue<T> TheOption)
        {
            // The handler is kept in a variable so the unhook action can remove the same delegate
            // instance.
            BaseOptionValue<T>.ValueChangedEventHandler TheHandler = (sender, NewValue) => RefreshValues();
            TheOption.ValueChanged += TheHandler;
            m_oUnhookActions.Add(() => TheOption.ValueChanged -= TheHandler);
        }

        private void UnhookScreens()
        {
            foreach (var TheUnhook in m_oUnhookActions)
            {
                TheUnhook();
            }
            m_oUnhookActions.Clear();
        }

        private void DisposeRemovedControls()
        {
            foreach (var TheControl in m_oRemovedControls)
            {
                TheControl.Dispose();
            }
            m_oRemovedControls.Clear();
        }

        private void RefreshValues()
        {
            // A nested call while refreshing is dropped, because the running pass already sets
            // every control.
            if (m_Refreshing)
            {
                return;
            }
            m_Refreshing = true;
            try
            {
                foreach (var TheRefresh in m_oRefreshActions)
                {
                    TheRefresh();
                }
            }
            finally
            {
                // The flag is cleared in finally even when a refresh action throws; otherwise
                // every control handler would stay switched off.
                m_Refreshing = false;
            }
        }

        #endregion
        #region "Screens"

        /// <summary>
        /// Keeps the profile's order of screens, not the order of the group's type ids.
        /// </summary>
        private List<ProfileScreen> GetGroupScreens(ProfileScreenTypeGroup TheGroup)
        {
            var TheScreens = new List<ProfileScreen>();
            foreach (var TheScreen in m_oProfile.Screens)
            {
                if (TheGroup.ScreenTypeIds.Contains(TheScreen.ScreenTypeId.Value))
                {
                    TheScreens.Add(TheScreen);
                }
            }
            return TheScreens;
        }

        private bool GroupIsEnabled(ProfileScreenTypeGroup TheGroup)
        {
            // A group with no screens counts as off.
            return GetGroupScreens(TheGroup).Exists(TheScreen => TheScreen.Enabled.Value);
        }

        private void RaiseProfileScreenChanged(ProfileScreenChangeTypeEnum TheChangeType)
        {
            ProfileScreenChanged?.Invoke(this, new ProfileScreenChangedEventArgs(TheChangeType));
        }

        /// <summary>
        /// A handler can refuse the change, and the last screen that is on can't be turned off (the
        /// scoreboard ends when its last window closes); either way the checkbox goes back.
        /// Turning on a group that has no screens adds one screen of each of its types.
        /// </summary>
        private void GroupCheckBox_CheckedChanged(CheckBox TheCheckBox, ProfileScreenTypeGroup TheGroup)
        {
            // Skips the change that the refresh makes when it sets Checked.
            if (m_Refreshing)
            {
                return;
            }
            bool NewEnabled = TheCheckBox.Checked;
            bool Cancel = false;
            // Turning a group off is refused when no screen outside this group is on. For example,
            // if only this group's screens are on, Exists finds none and the message shows. The
            // screens are copied into a List to use Exists.
            if (!NewEnabled && !new List<ProfileScreen>(m_oProfile.Screens).Exists(TheScreen => TheScreen.Enabled.Value && !TheGroup.ScreenTypeIds.Contains(TheScreen.ScreenTypeId.Value)))
            {
                MessageBox.Show(this, "At least one screen must stay on.", "Screens", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Cancel = true;
            }
            else
            {
                // Handlers are asked only when the rule above allows the change.
                ProfileScreenTypeGroupEnabledChanging?.Invoke(this, TheGroup, NewEnabled, ref Cancel);
            }
            if (Cancel)
            {
                // The refresh puts the checkbox back to match the screens.
                RefreshValues();
                return;
            }
            var TheScreens = GetGroupScreens(TheGroup);
            // When an empty group is ticked, one new enabled screen is added per type id in the
            // group's order, and Add is raised once per screen.
            if (NewEnabled && TheScreens.Count == 0)
            {
                foreach (string TheScreenTypeId in TheGroup.ScreenTypeIds)
                {
                    var TheScreen = new ProfileScreen();
                    TheScreen.ScreenTypeId.Value = TheScreenTypeId;
                    TheScreen.Enabled.Value = true;
                    m_oProfile.Screens.Add(TheScreen);
                    RaiseProfileScreenChanged(ProfileScreenChangeTypeEnum.Add);
                }
                return;
            }
            foreach (var TheScreen in TheScreens)
            {
                // Edit is raised once for each screen changed.
                TheScreen.Enabled.Value = NewEnabled;
                RaiseProfileScreenChanged(ProfileScreenChangeTypeEnum.Edit);
            }
        }

        private void WindowState_SelectedIndexChanged(ProfileScreen TheScreen, int TheIndex)
        {
            // Index -1 comes with an empty selection and is ignored.
            if (m_Refreshing || TheIndex < 0)
            {
                return;
            }
            // Index 2 sets full screen, index 1 sets maximized, and index 0 clears both.
            TheScreen.IsFullScreen.Value = TheIndex == 2;
            TheScreen.IsMaximized.Value = TheIndex == 1;
            RaiseProfileScreenChanged(ProfileScreenChangeTypeEnum.Edit);
        }

        /// <summary>
        /// Choosing coordinates asks the handlers first; a refusal unticks the choice.
        /// </summary>
        private void Coordinates_CheckedChanged(ProfileScreen TheScreen, bool IsChecked)
        {
            if (m_Refreshing)
            {
                return;
            }
            // Only ticking is asked about; unticking goes straight to Interactive.
            if (IsChecked)
            {
                var TheArgs = new PositionUsingCoordinatesSelectingEventArgs();
                PositionUsingCoordinatesSelecting?.Invoke(this, TheArgs);
                if (TheArgs.Cancel)
                {
                    // The refresh unticks the box, because the screen's mode was left unchanged.
                    RefreshValues();
                    return;
                }
            }
            TheScreen.FormStateMode.Value = IsChecked ? FormState.FormStateModeEnum.Coordinates : FormState.FormStateModeEnum.Interactive;
            // Refreshes so the four boxes are enabled or greyed to match.
            RefreshValues();
            RaiseProfileScreenChanged(ProfileScreenChangeTypeEnum.Edit);
        }

        private void Coordinates_ValueChanged(ProfileScreen TheScreen, List<NumericUpDown> TheNumbers)
        {
            if (m_Refreshing)
            {
                return;
            }
            TheScreen.CurrentBounds.Value = new Rectangle((int)TheNumbers[0].Value, (int)TheNumbers[1].Value, (int)TheNumbers[2].Value, (int)TheNumbers[3].Value);
            RaiseProfileScreenChanged(ProfileScreenChangeTypeEnum.Edit);
        }

        /// <summary>
        /// The wizard starts where the screen is (or in the middle of the primary monitor when the
        /// screen has no place yet); OK gives the screen the wizard's place.
        /// </summary>
        private void ShowSizePositionWizard(ProfileScreen TheScreen, string TheName)
        {
            Rectangle TheBounds = TheScreen.CurrentBounds.Value;
            // A width or height of 0 or less counts as no place yet. For example, on a 1920 x 1040
            // working area at 0,0 the default place is 640 x 480 at 640, 280.
            if (TheBounds.Width <= 0 || TheBounds.Height <= 0)
            {
                Rectangle TheArea = Screen.PrimaryScreen.WorkingArea;
                // The size is capped to the working area, so a small monitor still gets a box that
                // fits.
                Size TheSize = new Size(Math.Min(640, TheArea.Width), Math.Min(480, TheArea.Height));
                TheBounds = new Rectangle(TheArea.X + (TheArea.Width - TheSize.Width) / 2, TheArea.Y + (TheArea.Height - TheSize.Height) / 2, TheSize.Width, TheSize.Height);
            }
            using (var TheWizard = new SizePositionWizard())
            {
                TheWizard.Text = TheName;
                TheWizard.SelectedBounds = TheBounds;
                SizePositionWizardVisibleChanged?.Invoke(this, true);
                DialogResult TheResult;
                try
                {
                    TheResult = TheWizard.ShowDialog();
                }
                finally
                {
                    SizePositionWizardVisibleChanged?.Invoke(this, false);
                }
                // Cancel leaves the screen's bounds as they were.
                if (TheResult == DialogResult.OK)
                {
                    TheScreen.CurrentBounds.Value = TheWizard.SelectedBounds;
                    RaiseProfileScreenChanged(ProfileScreenChangeTypeEnum.Edit);
                }
            }
        }

        private void ShowScreenSetup()
        {
            var TheText = new StringBuilder("The system reports these monitors:" + Environment.NewLine);
            // Monitors are numbered from 1 in the order Screen.AllScreens lists them.
            for (int i = 0; i < Screen.AllScreens.Length; i++)
            {
                Rectangle TheBounds = Screen.AllScreens[i].Bounds;
                TheText.AppendLine("Monitor " + (i + 1) + (Screen.AllScreens[i].Primary ? " (primary)" : "") + ": X " + TheBounds.X + ", Y " + TheBounds.Y + ", " + TheBounds.Width + " x " + TheBounds.Height);
            }
            TheText.AppendLine();
            TheText.Append("To use another monitor, extend the desktop onto it in the system's display settings, then place a screen on it with \"Size and Position...\".");
            MessageBox.Show(this, TheText.ToString(), "Screen Setup", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion
    }
}
