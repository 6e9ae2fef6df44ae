/*
 * Shows and edits a ScoreboardOptions object in a non-modal form, alongside two small option
 * holder types. Before the form loads, the caller must set Options, Scoreboard and
 * ScoreBannerConfig, because frmOptions_Load reads all three to bind controls to options and to
 * wire the score banner, screen, web remote and notice controls to the scoreboard. ShowAndExecute
 * then stores the Apply and Close callbacks and shows the form. While it is open, value-changed
 * handlers turn dependent controls on and off and ask the scoreboard for a licence when a paid
 * feature is switched on, reverting the change when it is refused. Apply and OK first check that
 * no two actions share a key; leaving by any other way than OK restores the profile screens' saved
 * state. The m_Loading flag, shared by most handlers, keeps licence prompts and scoreboard calls
 * from running while values are loaded, restored or imported.
 */
using System;
using Microsoft.VisualBasic;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using MD.OptionsModular;
using MD.OptionsModularUI;
using MD.TimeComponents.Clock;
using Microsoft.VisualBasic.CompilerServices;
namespace Multisport_Scoreboard_Pro
{
    partial class frmOptions : Form
    {
        #region "ExecuteDelegate"

        /// <summary>
        /// Signature of the Apply and Close callbacks that ShowAndExecute stores and that
        /// btnApply_Click and OnFormClosed call with no arguments.
        /// </summary>
        public delegate void ExecuteDelegate();

        #endregion
        #region "OptionsTabEnum"

        /// <summary>
        /// Tabs that callers can open through SwitchToTab; None matches no case there, so it leaves
        /// the current tab selected.
        /// </summary>
        public enum OptionsTabEnum
        {
            None,
            Teams,
            Videos
        }

        #endregion
        #region "BindingSetting"

        /// <summary>
        /// Gives non-generic access to the option of any binding setting, so ResetBindingSettings
        /// can take arrays of TextSetting, ColorSetting, FontSetting or KeySetting alike through
        /// array covariance and call ResetToDefault on each.
        /// </summary>
        private interface IBindingSetting
        {
            MD.OptionsModular.IBaseOptionHasDefault Option { get; }
        }

        /// <summary>
        /// Pairs one option with the control that shows it. Both are set once in the constructor
        /// and exposed read-only, so a setting always refers to the same option and control for its
        /// whole life.
        /// </summary>
        private class BindingSetting<OptionType, ControlType> : IBindingSetting where OptionType : MD.OptionsModular.IBaseOptionHasDefault
        {
            public BindingSetting(OptionType TheOption, ControlType TheControl)
            {
                m_oOption = TheOption;
                m_oControl = TheControl;
            }
            private OptionType m_oOption;
            public OptionType Option
            {
                get
                {
                    return m_oOption;
                }
            }
            /// <summary>
            /// The explicit implementation returns the same stored option typed as the interface,
            /// so a caller holding only an IBindingSetting gets the object that the typed Option
            /// property also returns.
            /// </summary>
            MD.OptionsModular.IBaseOptionHasDefault IBindingSetting.Option
            {
                get
                {
                    return m_oOption;
                }
            }
            private ControlType m_oControl;
            public ControlType Control
            {
                get
                {
                    return m_oControl;
                }
            }
        }
        /// <summary>
        /// The four subclasses below only fix the option and control types; they add no behaviour,
        /// so their arrays can be built with short constructor calls in frmOptions_Load.
        /// </summary>
        private class TextSetting : BindingSetting<MD.OptionsModular.StringOption, MD.Options.TextSelect>
        {
            public TextSetting(MD.OptionsModular.StringOption TheOption, MD.Options.TextSelect TheControl) : base(TheOption, TheControl)
            {
            }
        }
        private class FontSetting : BindingSetting<MD.OptionsModular.FontOption, MD.OptionsModularUI.FontSelect>
        {
            public FontSetting(MD.OptionsModular.FontOption TheOption, MD.OptionsModularUI.FontSelect TheControl) : base(TheOption, TheControl)
            {
            }
        }
        private class ColorSetting : BindingSetting<MD.OptionsModular.ColorOption, MD.Options.ColorSelect>
        {
            public ColorSetting(MD.OptionsModular.ColorOption TheOption, MD.Options.ColorSelect TheControl) : base(TheOption, TheControl)
            {
            }
        }
        private class KeySetting : BindingSetting<MD.OptionsModular.KeyOption, MD.Options.KeySelect>
        {
            public KeySetting(MD.OptionsModular.KeyOption TheOption, MD.Options.KeySelect TheControl) : base(TheOption, TheControl)
            {
            }
        }

        #endregion
        /// <summary>
        /// Setting this property moves the ValueChanged subscription from the old option to the new
        /// one, so the handler never stays attached to an option the form has stopped following.
        /// The old one is removed with a fresh delegate, which works because delegates with the
        /// same target and method compare equal. Synchronized locks the form instance for the whole
        /// swap.
        /// </summary>
        private MD.OptionsModular.BooleanOption m_oShowScoreBanner
        {
            get
            {
                return _m_oShowScoreBanner;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var handler = new MD.OptionsModular.BaseOptionValue<bool>.ValueChangedEventHandler(m_oShowScoreBanner_ValueChanged);
                if (_m_oShowScoreBanner != null)
                {
                    _m_oShowScoreBanner.ValueChanged -= handler;
                }

                _m_oShowScoreBanner = value;
                if (_m_oShowScoreBanner != null)
                {
                    _m_oShowScoreBanner.ValueChanged += handler;
                }
            }
        }
        /// <summary>
        /// Same subscribe-on-set pattern as m_oShowScoreBanner; the handler also re-enables the
        /// video player controls after its licence check.
        /// </summary>
        private MD.OptionsModular.BooleanOption m_oVideosEnabled
        {
            get
            {
                return _m_oVideosEnabled;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var handler = new MD.OptionsModular.BaseOptionValue<bool>.ValueChangedEventHandler(m_oVideosEnabled_ValueChanged);
                if (_m_oVideosEnabled != null)
                {
                    _m_oVideosEnabled.ValueChanged -= handler;
                }

                _m_oVideosEnabled = value;
                if (_m_oVideosEnabled != null)
                {
                    _m_oVideosEnabled.ValueChanged += handler;
                }
            }
        }
        /// <summary>
        /// Same subscribe-on-set pattern; the handler turns the possession keys, colours and text
        /// on or off.
        /// </summary>
        private MD.OptionsModular.BooleanOption m_oUsePossession
        {
            get
            {
                return _m_oUsePossession;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var handler = new MD.OptionsModular.BaseOptionValue<bool>.ValueChangedEventHandler(m_oUsePossession_ValueChanged);
                if (_m_oUsePossession != null)
                {
                    _m_oUsePossession.ValueChanged -= handler;
                }

                _m_oUsePossession = value;
                if (_m_oUsePossession != null)
                {
                    _m_oUsePossession.ValueChanged += handler;
                }
            }
        }
        /// <summary>
        /// Same subscribe-on-set pattern; the handler turns the fouls keys, colour, text and
        /// confirmation box on or off.
        /// </summary>
        private MD.OptionsModular.BooleanOption m_oUseFouls
        {
            get
            {
                return _m_oUseFouls;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var handler = new MD.OptionsModular.BaseOptionValue<bool>.ValueChangedEventHandler(m_oUseFouls_ValueChanged);
                if (_m_oUseFouls != null)
                {
                    _m_oUseFouls.ValueChanged -= handler;
                }

                _m_oUseFouls = value;
                if (_m_oUseFouls != null)
                {
                    _m_oUseFouls.ValueChanged += handler;
                }
            }
        }
        /// <summary>
        /// Same subscribe-on-set pattern; the handler turns the period count, overtime indicator,
        /// period keys, colour and text on or off.
        /// </summary>
        private MD.OptionsModular.BooleanOption m_oUsePeriod
        {
            get
            {
                return _m_oUsePeriod;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var handler = new MD.OptionsModular.BaseOptionValue<bool>.ValueChangedEventHandler(m_oUsePeriod_ValueChanged);
                if (_m_oUsePeriod != null)
                {
                    _m_oUsePeriod.ValueChanged -= handler;
                }

                _m_oUsePeriod = value;
                if (_m_oUsePeriod != null)
                {
                    _m_oUsePeriod.ValueChanged += handler;
                }
            }
        }

        /// <summary>
        /// Picture options carry a string value, which is why this handler type is the string
        /// variant. Both top pictures feed the single TopLeftRightPicturesChanged check.
        /// </summary>
        private MD.OptionsModular.PictureOption m_oPictureTopLeftPicture
        {
            get
            {
                return _m_oPictureTopLeftPicture;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var handler = new MD.OptionsModular.BaseOptionValue<string>.ValueChangedEventHandler(m_oPictureTopLeftPicture_ValueChanged);
                if (_m_oPictureTopLeftPicture != null)
                {
                    _m_oPictureTopLeftPicture.ValueChanged -= handler;
                }

                _m_oPictureTopLeftPicture = value;
                if (_m_oPictureTopLeftPicture != null)
                {
                    _m_oPictureTopLeftPicture.ValueChanged += handler;
                }
            }
        }
        private MD.OptionsModular.PictureOption m_oPictureTopRightPicture
        {
            get
            {
                return _m_oPictureTopRightPicture;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var handler = new MD.OptionsModular.BaseOptionValue<string>.ValueChangedEventHandler(m_oPictureTopRightPicture_ValueChanged);
                if (_m_oPictureTopRightPicture != null)
                {
                    _m_oPictureTopRightPicture.ValueChanged -= handler;
                }

                _m_oPictureTopRightPicture = value;
                if (_m_oPictureTopRightPicture != null)
                {
                    _m_oPictureTopRightPicture.ValueChanged += handler;
                }
            }
        }
        #region "Shared Subs and functions"

        /// <summary>
        /// The callbacks are stored before Show, because the Apply button and OnFormClosed read
        /// them at any time after the form appears. Show is non-modal, so this method returns while
        /// the form is still open.
        /// </summary>
        public void ShowAndExecute(MD.Common.FormWrapper owner, ExecuteDelegate ApplyCallback, ExecuteDelegate CloseCallback)
        {
            m_oApplyCallback = ApplyCallback;
            m_oCloseCallback = CloseCallback;
            CenterInOwner(owner);
            Show();
        }

        /// <summary>
        /// Called by the owner once the form is on screen, so any message boxes from ShowMessages
        /// appear over a visible options form. A null info object shows nothing.
        /// </summary>
        public void DoPostShowActions(ShowOptionsInfo TheShowOptionsInfo)
        {

            // Show any messages from before showing the options form.
            ShowMessages(TheShowOptionsInfo);
        }

        /// <summary>
        /// With no owner, the form is centred in the primary screen's working area. If there is no
        /// primary screen either, the form keeps whatever position it already had.
        /// </summary>
        public void CenterInOwner(MD.Common.FormWrapper owner)
        {
            if (owner == null)
            {
                // Fallback: use the primary screen's working area.
                if (Screen.PrimaryScreen is object)
                {
                    MD.Common.CommonFunctions.CenterFormInParentBounds(this, Screen.PrimaryScreen.WorkingArea);
                }
            }
            else
            {
                MD.Common.CommonFunctions.CenterFormInParentBounds(this, owner.Bounds);
            }
        }

        /// <summary>
        /// Selects the matching tab page; any other value, including None, is ignored and leaves
        /// the current selection alone.
        /// </summary>
        public void SwitchToTab(OptionsTabEnum TheTab)
        {
            switch (TheTab)
            {
                case OptionsTabEnum.Teams:
                    {
                        tcTabs.SelectTab(tabTeams);
                        break;
                    }

                case OptionsTabEnum.Videos:
                    {
                        tcTabs.SelectTab(tabVideos);
                        break;
                    }
            }
        }

        #endregion
        #region "Properties"

        /// <summary>
        /// The options object this form edits in place; every binding made in frmOptions_Load
        /// refers to its members, so it must be set before the form loads.
        /// </summary>
        public ScoreboardOptions Options
        {
            get
            {
                return m_oOptions;
            }
            set
            {
                m_oOptions = value;
            }
        }

        /// <summary>
        /// Only stored and returned here; no code in this form reads it.
        /// </summary>
        public NonSavedOptions NonSavedOptions
        {
            get
            {
                return m_oNonSavedOptions;
            }
            set
            {
                m_oNonSavedOptions = value;
            }
        }

        /// <summary>
        /// Used for licence checks, profile and screen data, the web remote manager, notices and
        /// upgrades. It must be set before Load and is cleared when the form is disposed.
        /// </summary>
        public MultisportScoreboardPro Scoreboard
        {
            get
            {
                return m_oScoreboard;
            }
            set
            {
                m_oScoreboard = value;
            }
        }

        /// <summary>
        /// Passed to both score banner settings controls during Load, so it has to be assigned
        /// before the form is shown.
        /// </summary>
        public MD.ScoreBanner.ScoreBannerConfig ScoreBannerConfig
        {
            get
            {
                return m_oScoreBannerConfig;
            }
            set
            {
                m_oScoreBannerConfig = value;
            }
        }

        #endregion
        #region "Button Actions - OK/Cancel/Apply"

        /// <summary>
        /// FormClosing runs after Close and may cancel it and reset DialogResult when the keys
        /// clash, so setting OK here does not by itself close the form.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Cancel skips validation. OnFormClosed sees a result other than OK and restores the
        /// profile screens.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Apply keeps the form open. It validates, hands the options to the owner through the
        /// callback, and then makes the current screen state the one that a later Cancel restores
        /// to.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {

            // Options aren't valid.
            if (!CheckOptionsValid())
            {
                return;
            }

            // Store the new options.
            if (m_oApplyCallback is object)
            {
                m_oApplyCallback();
            }

            // Use the current state from the new profile screens in case
            // the user clicks cancel later.
            pssScreens.UseCurrentStateForRestore();
        }

        /// <summary>
        /// Drops the scoreboard reference and disposes the objects that follow the main scoreboard,
        /// which include the web remote select manager added in Load. DisposeBindings, attached to
        /// the same event in Load, also runs on disposal.
        /// </summary>
        private void frmOptions_Disposed(object sender, EventArgs e)
        {
            m_oScoreboard = null;
            m_oOptionsSyncingFromMainScoreboard.Dispose();
        }

        /// <summary>
        /// Only the OK path is validated here. A close with Cancel, the title bar button or Apply
        /// followed by closing passes through without a key check.
        /// </summary>
        private void frmOptions_FormClosing(object sender, FormClosingEventArgs e)
        {

            // If the user clicked OK, but the options aren't valid, then cancel the form from closing.
            if (DialogResult == DialogResult.OK && !CheckOptionsValid())
            {
                // Cancelling leaves the form open. CheckOptionsValid has already switched to the
                // Keys tab and named the clashing key.
                e.Cancel = true;

                // Reset the dialog result so that the user can click OK again after fixing the options.
                DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// The flag is raised around RestoreState because restoring fires the same selector events
        /// that would otherwise prompt for licences or bring the form forward while it is closing.
        /// The close callback runs on every path, OK or not, and runs after the restore, so the
        /// owner sees the restored state.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {

            // If the user didn't click OK then restore the profile screens configuration.
            if (DialogResult != DialogResult.OK)
            {
                m_Loading = true;
                pssScreens.RestoreState();
                m_Loading = false;
            }

            // Tell the caller that the options form has closed.
            if (m_oCloseCallback is object)
            {
                m_oCloseCallback();
            }
            base.OnFormClosed(e);
        }

        #endregion
        #region "pssScreens Events"

        /// <summary>
        /// The check runs before the selector switches to coordinate positioning; setting e.Cancel
        /// keeps the previous positioning mode when the licence is refused.
        /// </summary>
        private void pssScreens_PositionUsingCoordinatesSelecting(MD.NetworkScoreboard.ProfileScreenSelector sender, MD.NetworkScoreboard.ProfileScreenSelector.PositionUsingCoordinatesSelectingEventArgs e)
        {

            // This event is called while loading in the profile screens options.
            // If the scoreboard is not setup yet, we must return and return before referencing the Scoreboard object.
            if (m_Loading)
            {
                return;
            }

            // If the user doesn't have a valid license for this feature, then cancel.
            if (m_oScoreboard.RegistrationFeatureEnable(MultisportScoreboardPro.LicensedFeatureTypeEnum.PositionScreensUsingCoordinates, this) == MD.Registration.RegMain.FeatureStateReturn.Disable)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Only Add and Edit bring the form forward; other change types are ignored.
        /// </summary>
        private void pssScreens_ProfileScreenChanged(MD.NetworkScoreboard.ProfileScreenSelector sender, MD.NetworkScoreboard.ProfileScreenSelector.ProfileScreenChangedEventArgs e)
        {
            switch (e.ChangeType)
            {
                case MD.NetworkScoreboard.ProfileScreenSelector.ProfileScreenChangeTypeEnum.Add:
                    {
                        BringToFrontIfVisible();
                        break;
                    }

                case MD.NetworkScoreboard.ProfileScreenSelector.ProfileScreenChangeTypeEnum.Edit:
                    {
                        BringToFrontIfVisible();
                        break;
                    }
            }
        }

        /// <summary>
        /// Activate is skipped while loading and while the form is hidden, for example when the
        /// size and position wizard has hidden it, so that a hidden form is not brought back into
        /// focus.
        /// </summary>
        private void BringToFrontIfVisible()
        {

            // This is called while loading in the profile screens options.
            // If the scoreboard is not setup yet, we must return and return before referencing the Scoreboard object.
            if (m_Loading)
            {
                return;
            }

            // Only bring the form forward when it is visible.
            if (this.Visible == false)
            {
                return;
            }

            // Bring the form to top.
            Activate();
        }

        /// <summary>
        /// Only turning a group on is checked, and only for groups the scoreboard counts as control
        /// screens. Turning any group off is always allowed. Setting the by-reference Cancel tells
        /// the selector to keep the old enabled state.
        /// </summary>
        private void pssScreens_ProfileScreenTypeGroupEnabledChanging(MD.NetworkScoreboard.ProfileScreenSelector sender, MD.NetworkScoreboard.ProfileScreenTypeGroup ProfileScreenTypeGroup, bool NewEnabled, ref bool Cancel)
        {

            // This event is called while loading in the profile screens options.
            // If the scoreboard is not setup yet, we must return and return before referencing the Scoreboard object.
            if (m_Loading)
            {
                return;
            }

            // If the user trying enable screens that require a control license.
            if (NewEnabled && m_oScoreboard.ProfileScreenTypeGroupIsControlScreen(ProfileScreenTypeGroup))
            {
                if (m_oScoreboard.RegistrationFeatureEnable(MultisportScoreboardPro.LicensedFeatureTypeEnum.ControlScreen, this) == MD.Registration.RegMain.FeatureStateReturn.Disable)
                {
                    Cancel = true;
                }
            }
        }

        /// <summary>
        /// The form hides while the size and position wizard is showing and comes back when it
        /// closes, so the two never overlap.
        /// </summary>
        private void pssScreens_SizePositionWizardVisibleChanged(MD.NetworkScoreboard.ProfileScreenSelector sender, bool IsVisible)
        {
            Visible = !IsVisible;
        }
        #endregion
        #region "Team Events"

        /// <summary>
        /// The four team buttons share ExportTeam and ImportTeam; the import calls pass no
        /// completion callback.
        /// </summary>
        private void btnTeam1Export_Click(object sender, EventArgs e)
        {
            ExportTeam(m_oOptions.Team1);
        }

        private void btnTeam1Import_Click(object sender, EventArgs e)
        {
            ImportTeam(m_oOptions.Team1, null);
        }

        private void btnTeam2Export_Click(object sender, EventArgs e)
        {
            ExportTeam(m_oOptions.Team2);
        }

        private void btnTeam2Import_Click(object sender, EventArgs e)
        {
            ImportTeam(m_oOptions.Team2, null);
        }

        /// <summary>
        /// Type of the optional callback that ImportTeam runs after a successful import.
        /// </summary>
        private delegate void ImportTeamCompleteDelegate();
        /// <summary>
        /// Returns the folder last used for a team export or import in this form. Before the first
        /// one it falls back to the user's documents folder, or to an empty string if that lookup
        /// throws, which leaves the dialog to choose its own start folder.
        /// </summary>
        private string GetTeamExportImportPath()
        {
            if (!string.IsNullOrEmpty(m_sTeamExportImportPath))
            {
                return m_sTeamExportImportPath;
            }
            else
            {
                try
                {
                    return System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                }
                catch (Exception)
                {
                    return "";
                }
            }
        }

        #endregion
        #region "Text Events"

        /// <summary>
        /// The three reset buttons below share ResetBindingSettings, each with its own array of
        /// settings built in Load and its own confirmation text.
        /// </summary>
        private void btnTextReset_Click(object sender, EventArgs e)
        {
            ResetBindingSettings(m_oTextTabTextSettings, "Are you sure you want to reset all text?");
        }

        #endregion
        #region "Colors Events"

        private void btnColorsReset_Click(object sender, EventArgs e)
        {
            ResetBindingSettings(m_oColorTabColorSettings, "Are you sure you want to reset all colors?");
        }

        #endregion
        #region "Fonts Events"

        private void btnFontReset_Click(object sender, EventArgs e)
        {
            ResetBindingSettings(m_oTextTabFontSettings, "Are you sure you want to reset all fonts?");
        }

        #endregion
        #region "Keys Events"

        /// <summary>
        /// The whole Keys tab page, with its child controls, is passed to the shared print helper.
        /// </summary>
        private void btnKeysPrint_Click(object sender, EventArgs e)
        {

            // Call a common function to print this control (and it's children).
            MD.Common.CommonFunctions.PrintControl(this, tabKeys, true);
        }

        #endregion
        /// <summary>
        /// Repaints the whole form and its children on every resize.
        /// </summary>
        private void frmOptions_Resize(object sender, EventArgs e)
        {
            Refresh();
        }

        /// <summary>
        /// m_oSelectedElementDisplayScreenEnabled is set in Load, so this handler only runs for
        /// changes after that. It has no licence check and only updates the dependent controls.
        /// </summary>
        private void m_oSelectedElementDisplayScreenEnabled_ValueChanged(BaseOptionValue<bool> sender, bool NewValue)
        {
            UpdateForSelectedElementDisplayScreenEnabled();
        }

        /// <summary>
        /// Returns early while the option is still unset. Once set, the colour, thickness label and
        /// thickness box are enabled exactly when the option is true.
        /// </summary>
        private void UpdateForSelectedElementDisplayScreenEnabled()
        {
            if (m_oSelectedElementDisplayScreenEnabled == null)
            {
                return;
            }

            csSelectedElementDisplayScreenColor.Enabled = m_oSelectedElementDisplayScreenEnabled.Value;
            lblSelectedElementDisplayScreenThickness.Enabled = m_oSelectedElementDisplayScreenEnabled.Value;
            nsSelectedElementDisplayScreenThickness.Enabled = m_oSelectedElementDisplayScreenEnabled.Value;
        }

        /// <summary>
        /// Only switching data output on needs a licence. Writing false when the licence is refused
        /// raises this handler again with NewValue false, which does nothing, so the revert cannot
        /// loop.
        /// </summary>
        private void m_oDataOutputEnabled_ValueChanged(BaseOptionValue<bool> sender, bool NewValue)
        {

            // This event is called while loading in the profile screens options.
            // If the scoreboard is not setup yet, we must return and return before referencing the Scoreboard object.
            if (m_Loading)
            {
                return;
            }

            if (NewValue == true)
            {

                // The user enabled data output. Get a valid license if needed.
                if (m_oScoreboard.RegistrationFeatureEnable(MultisportScoreboardPro.LicensedFeatureTypeEnum.DataOutput, this) == MD.Registration.RegMain.FeatureStateReturn.Disable)
                {
                    m_oDataOutputEnabled.Value = false;
                }
            }
        }

        /// <summary>
        /// Same pattern as data output. Reverting to false raises the handler again with false,
        /// which ends without another licence check.
        /// </summary>
        private void m_oShowScoreBanner_ValueChanged(BaseOptionValue<bool> sender, bool NewValue)
        {

            // This event is called while loading in the profile screens options.
            // If the scoreboard is not setup yet, we must return and return before referencing the Scoreboard object.
            if (m_Loading)
            {
                return;
            }

            if (NewValue == true)
            {

                // The user enabled the score banner. Get a valid license if needed.
                if (m_oScoreboard.RegistrationFeatureEnable(MultisportScoreboardPro.LicensedFeatureTypeEnum.ScoreBanner, this) == MD.Registration.RegMain.FeatureStateReturn.Disable)
                {
                    m_oShowScoreBanner.Value = false;
                }
            }
        }

        /// <summary>
        /// Runs before the web remote server starts or stops. Only a start is checked, and the
        /// by-reference Cancel keeps the server in its current state when the licence is refused.
        /// </summary>
        private void m_oWebRemoteSelectManager_RunningChanging(MD.HttpRemote2.HttpRemoteServerSelectManager sender, bool NewRunning, ref bool Cancel)
        {

            // This event is called while loading in the profile screens options.
            // If the scoreboard is not setup yet, we must return and return before referencing the Scoreboard object.
            if (m_Loading)
            {
                return;
            }

            if (NewRunning == true)
            {

                // The user enabled the web remote server. Get a valid license if needed.
                if (m_oScoreboard.RegistrationFeatureEnable(MultisportScoreboardPro.LicensedFeatureTypeEnum.WebRemote, this) == MD.Registration.RegMain.FeatureStateReturn.Disable)
                {
                    Cancel = true;
                }
            }
        }

        /// <summary>
        /// The licence is asked for only when videos are switched on outside loading. A refusal
        /// writes false, which raises this handler again with false and updates the player there,
        /// so the outer call returns without repeating the update.
        /// </summary>
        private void m_oVideosEnabled_ValueChanged(BaseOptionValue<bool> sender, bool NewValue)
        {
            if (NewValue == true && m_Loading == false)
            {

                // The user enabled video options. Get a valid license if needed.
                if (m_oScoreboard.RegistrationFeatureEnable(MultisportScoreboardPro.LicensedFeatureTypeEnum.Videos, this) == MD.Registration.RegMain.FeatureStateReturn.Disable)
                {
                    m_oVideosEnabled.Value = false;
                    return;
                }
            }
            UpdateForVideosEnabled();
        }

        /// <summary>
        /// The video player settings control is usable only while videos are enabled.
        /// </summary>
        private void UpdateForVideosEnabled()
        {
            vpsVideoPlayer.Enabled = m_oVideosEnabled.Value;
        }

        private void m_oPictureTopLeftPicture_ValueChanged(BaseOptionValue<string> sender, string NewValue)
        {
            TopLeftRightPicturesChanged();
        }

        private void m_oPictureTopRightPicture_ValueChanged(BaseOptionValue<string> sender, string NewValue)
        {
            TopLeftRightPicturesChanged();
        }

        /// <summary>
        /// Tracks whether at least one top picture is set and acts only when that combined state
        /// changes. Replacing one picture with another while the other picture is already set does
        /// not ask for a licence again.
        /// </summary>
        private void TopLeftRightPicturesChanged()
        {

            // Get the current enabled state.
            bool bCurEnabled = false;
            if (!string.IsNullOrEmpty(m_oPictureTopLeftPicture.Value))
            {
                bCurEnabled = true;
            }
            if (!string.IsNullOrEmpty(m_oPictureTopRightPicture.Value))
            {
                bCurEnabled = true;
            }

            // If the enabled state has not changed, then there is nothing else to do.
            if (bCurEnabled == m_TopLeftRightPicturesPrevEnabled)
            {
                return;
            }

            // Store the new enabled state.
            m_TopLeftRightPicturesPrevEnabled = bCurEnabled;

            // This event is called while loading in the profile screens options.
            // If the scoreboard is not setup yet, we must return and do not referencing the Scoreboard object.
            if (m_Loading == false && bCurEnabled)
            {

                // The user enabled top left right pictures. Get a valid license if needed.
                if (m_oScoreboard.RegistrationFeatureEnable(MultisportScoreboardPro.LicensedFeatureTypeEnum.TopLeftRightPictures, this) == MD.Registration.RegMain.FeatureStateReturn.Disable)
                {

                    // Clear the pictures since the feature is not licensed.
                    m_oPictureTopLeftPicture.Value = "";
                    // Each clear raises this method again. With both pictures set, clearing the
                    // left one still leaves one set, so the state equals the stored true and the
                    // call returns at once. Clearing the right one makes it false, which is stored
                    // without a licence check.
                    m_oPictureTopRightPicture.Value = "";
                }
            }
        }

        /// <summary>
        /// Opens the scoreboard's purchase information over this form.
        /// </summary>
        private void btnRegistration_Click(object sender, EventArgs e)
        {
            m_oScoreboard.ShowPurchaseInfo(this);
        }

        private void btnUpgradeOptions_Click(object sender, EventArgs e)
        {
            DoUpgradeOptions();
        }

        /// <summary>
        /// PromptToUpgradeOptions handles all prompts and returns null when the user does not
        /// upgrade. The flag is raised while the previous version's options are inserted, so the
        /// licence handlers that fire as values change do not prompt in the middle of the import.
        /// </summary>
        private void DoUpgradeOptions()
        {
            var TheShowOptionsInfo = new ShowOptionsInfo();

            // Prompt the user to upgrade. This function takes care of all interaction with the user.
            var UpgradeResult = m_oScoreboard.PromptToUpgradeOptions(MD.Common.OptionsUpgradePrompt.UpgradeModeEnum.UserChoseToUpgrade, this);

            // User didn't upgrade.
            if (UpgradeResult is null)
            {
                return;
            }
            m_Loading = true;
            UpgradeResult.InsertPreviousVersionOptions(m_oOptions, m_oScoreboard, this);

            // From a non-modal form, it must refresh things manually afterwards.
            RefreshAfterImport();
            m_Loading = false;

            // Give focus back to us since the message box took away focus.
            Activate();

            // Re-show all the messages after upgrading.
            // The completion message names the program the settings came from, and the review
            // message asks the user to check the imported values.
            TheShowOptionsInfo.ShowImportCompletedMessageProgramName = UpgradeResult.PreviousVersionProgramName;
            TheShowOptionsInfo.ShowImportReviewMessage = true;
            ShowMessages(TheShowOptionsInfo);
        }

        /// <summary>
        /// Each control's Options property is assigned the object it already holds, which runs that
        /// control's setter again so it can pick up values replaced by an import. The web remote
        /// selector reloads only if Load has already created it.
        /// </summary>
        private void RefreshAfterImport()
        {
            ctlScoreBannerDisplaySettings.Options = ctlScoreBannerDisplaySettings.Options;
            vpsVideoPlayer.Options = vpsVideoPlayer.Options;
            if (m_oWebRemoteSelectManager is object)
            {
                m_oWebRemoteSelectManager.LoadOptionsToSelect();
            }
        }

        #region "Game Setup Events"

        /// <summary>
        /// All five score change link labels show this same message.
        /// </summary>
        private void ScoreChangeValueDetailsForAll5Values()
        {
            Interaction.MsgBox("The score change amount for this set of keys can be configured on the Game Setup tab by changing the number for \"Score change amount\".", MsgBoxStyle.OkOnly, "Score Change Amount");
        }

        private void lblScoreChangeValue1Details_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ScoreChangeValueDetailsForAll5Values();
        }

        private void lblScoreChangeValue2Details_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ScoreChangeValueDetailsForAll5Values();
        }

        private void lblScoreChangeValue3Details_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ScoreChangeValueDetailsForAll5Values();
        }

        private void lblScoreChangeValue4Details_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ScoreChangeValueDetailsForAll5Values();
        }

        private void lblScoreChangeValue5Details_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ScoreChangeValueDetailsForAll5Values();
        }

        /// <summary>
        /// The five score change amounts each relabel one key of team 1 and the matching key of
        /// team 2.
        /// </summary>
        private void UpdateScoreChangeValues()
        {
            UpdateScoreChangeValue(m_oOptions.ScoreChange1Value, ksTeam1ScoreChangeValue1, ksTeam2ScoreChangeValue1);
            UpdateScoreChangeValue(m_oOptions.ScoreChange2Value, ksTeam1ScoreChangeValue2, ksTeam2ScoreChangeValue2);
            UpdateScoreChangeValue(m_oOptions.ScoreChange3Value, ksTeam1ScoreChangeValue3, ksTeam2ScoreChangeValue3);
            UpdateScoreChangeValue(m_oOptions.ScoreChange4Value, ksTeam1ScoreChangeValue4, ksTeam2ScoreChangeValue4);
            UpdateScoreChangeValue(m_oOptions.ScoreChange5Value, ksTeam1ScoreChangeValue5, ksTeam2ScoreChangeValue5);
        }

        /// <summary>
        /// Both teams' keys get the same label, built from whatever text the helper returns for the
        /// amount: a display of X gives "Score X:". CheckOptionsValid later strips the trailing
        /// colon from these labels when it names a key clash.
        /// </summary>
        private void UpdateScoreChangeValue(MD.OptionsModular.IntegerOption ioChangeValue, MD.Options.KeySelect ksHome, MD.Options.KeySelect ksVisitor)
        {
            string sChangeValueDisplay = UIHelper.IntegerToChangeAmountDisplay(ioChangeValue.Value, false);
            ksHome.KeyLabel = "Score " + sChangeValueDisplay + ":";
            ksVisitor.KeyLabel = "Score " + sChangeValueDisplay + ":";
        }

        /// <summary>
        /// Relabels all five key pairs whenever any score change amount changes, rather than only
        /// the one that changed.
        /// </summary>
        private void m_oOptions_ScoreChangeValueChanged(object sender, EventArgs e)
        {
            UpdateScoreChangeValues();
        }

        private void m_oUsePossession_ValueChanged(BaseOptionValue<bool> sender, bool NewValue)
        {
            UpdateForUsePossession();
        }

        /// <summary>
        /// Returns early while the option is unset. Once set, the three possession keys, both
        /// possession colours and the possession text follow its value.
        /// </summary>
        private void UpdateForUsePossession()
        {
            if (m_oUsePossession is null)
            {
                return;
            }
            ksPossessionTeam1.Enabled = m_oUsePossession.Value;
            ksPossessionTeam2.Enabled = m_oUsePossession.Value;
            ksPossessionNone.Enabled = m_oUsePossession.Value;
            csColorPossessionOn.Enabled = m_oUsePossession.Value;
            csColorPossessionOff.Enabled = m_oUsePossession.Value;
            tsTextPossession.Enabled = m_oUsePossession.Value;
        }

        private void m_oUseFouls_ValueChanged(BaseOptionValue<bool> sender, bool NewValue)
        {
            UpdateForUseFouls();
        }

        /// <summary>
        /// Returns early while the option is unset. Once set, all four fouls keys, the reset key,
        /// the colour, the text and the reset confirmation box follow its value.
        /// </summary>
        private void UpdateForUseFouls()
        {
            if (m_oUseFouls is null)
            {
                return;
            }
            ksTeam1FoulsPlus1.Enabled = m_oUseFouls.Value;
            ksTeam1FoulsMinus1.Enabled = m_oUseFouls.Value;
            ksTeam2FoulsPlus1.Enabled = m_oUseFouls.Value;
            ksTeam2FoulsMinus1.Enabled = m_oUseFouls.Value;
            ksResetTeamFouls.Enabled = m_oUseFouls.Value;
            csColorFouls.Enabled = m_oUseFouls.Value;
            tsTextFouls.Enabled = m_oUseFouls.Value;
            chkConfirmResetTeamFouls.Enabled = m_oUseFouls.Value;
        }

        private void m_oUsePeriod_ValueChanged(BaseOptionValue<bool> sender, bool NewValue)
        {
            UpdateForUsePeriod();
        }

        /// <summary>
        /// Returns early while the option is unset. Once set, the period count, the overtime
        /// indicator list and its label, both period keys, the colour and the text follow its
        /// value.
        /// </summary>
        private void UpdateForUsePeriod()
        {
            if (m_oUsePeriod is null)
            {
                return;
            }
            lblNumberOfRegularPeriodsInGame.Enabled = m_oUsePeriod.Value;
            nsNumberOfRegularPeriodsInGame.Enabled = m_oUsePeriod.Value;
            lblOvertimePeriodIndicator.Enabled = m_oUsePeriod.Value;
            cboOvertimePeriodIndicator.Enabled = m_oUsePeriod.Value;
            ksPeriodPlus1.Enabled = m_oUsePeriod.Value;
            ksPeriodMinus1.Enabled = m_oUsePeriod.Value;
            csColorPeriod.Enabled = m_oUsePeriod.Value;
            tsTextPeriod.Enabled = m_oUsePeriod.Value;
        }

        /// <summary>
        /// Same reload as the one in RefreshAfterImport, guarded because the manager exists only
        /// after Load.
        /// </summary>
        private void ReloadWebRemoteOptions()
        {
            if (m_oWebRemoteSelectManager is object)
            {
                m_oWebRemoteSelectManager.LoadOptionsToSelect();
            }
        }

        #endregion

        #region "Load"

        /// <summary>
        /// Binds each control to its option of m_oOptions (the copy this form edits), keeps the
        /// text, font, colour and key pairs for the reset buttons, and brings the dependent
        /// controls up to date. m_Loading stays raised until the end, so the licence checks of the
        /// value-changed handlers don't run while saved values are shown.
        /// </summary>
        private void frmOptions_Load(object sender, EventArgs e)
        {
            // The short local keeps the long binding lists readable; it is the same object as
            // m_oOptions, so every binding edits the form's options directly.
            var o = m_oOptions;

            // Keys. The five score-change keys of each team are slots 1 to 5.
            m_oKeysSettings = new KeySetting[]
            {
                new KeySetting(o.KeyPeriodClockStart, ksPeriodClockStart),
                new KeySetting(o.KeyPeriodClockStop, ksPeriodClockStop),
                new KeySetting(o.KeyPeriodClockReset, ksPeriodClockReset),
                new KeySetting(o.KeyShowGameClockTimeOfDay, ksShowGameClockTimeOfDay),
                new KeySetting(o.KeyTimeout1, ksTimeout1),
                new KeySetting(o.KeyTimeout2, ksTimeout2),
                new KeySetting(o.KeyTeam1ScoreChangeValue1, ksTeam1ScoreChangeValue1),
                new KeySetting(o.KeyTeam1ScorePlus3, ksTeam1ScoreChangeValue2),
                new KeySetting(o.KeyTeam1ScorePlus2, ksTeam1ScoreChangeValue3),
                new KeySetting(o.KeyTeam1ScorePlus1, ksTeam1ScoreChangeValue4),
                new KeySetting(o.KeyTeam1ScoreMinus1, ksTeam1ScoreChangeValue5),
                new KeySetting(o.KeyTeam1FoulsPlus1, ksTeam1FoulsPlus1),
                new KeySetting(o.KeyTeam1FoulsMinus1, ksTeam1FoulsMinus1),
                new KeySetting(o.KeyTeam2ScoreChangeValue1, ksTeam2ScoreChangeValue1),
                new KeySetting(o.KeyTeam2ScorePlus3, ksTeam2ScoreChangeValue2),
                new KeySetting(o.KeyTeam2ScorePlus2, ksTeam2ScoreChangeValue3),
                new KeySetting(o.KeyTeam2ScorePlus1, ksTeam2ScoreChangeValue4),
                new KeySetting(o.KeyTeam2ScoreMinus1, ksTeam2ScoreChangeValue5),
                new KeySetting(o.KeyTeam2FoulsPlus1, ksTeam2FoulsPlus1),
                new KeySetting(o.KeyTeam2FoulsMinus1, ksTeam2FoulsMinus1),
                new KeySetting(o.KeyPeriodPlus1, ksPeriodPlus1),
                new KeySetting(o.KeyPeriodMinus1, ksPeriodMinus1),
                new KeySetting(o.KeyPossessionTeam1, ksPossessionTeam1),
                new KeySetting(o.KeyPossessionTeam2, ksPossessionTeam2),
                new KeySetting(o.KeyPossessionNone, ksPossessionNone),
                new KeySetting(o.KeyClearValue, ksClearValue),
                new KeySetting(o.KeyNewGame, ksNewGame),
                new KeySetting(o.KeyResetTeamFouls, ksResetTeamFouls),
                new KeySetting(o.KeyBuzzerSound, ksBuzzerSound),
                new KeySetting(o.KeyShowScoreboard, ksShowScoreboard),
                new KeySetting(o.KeyShowCorrectionScreen, ksShowCorrectionScreen)
            };
            // Every key option is bound, and the array is also kept for CheckOptionsValid, the key
            // reset button and the labels used in clash messages.
            foreach (var TheSetting in m_oKeysSettings)
            {
                m_oKeyBindings.Add(TheSetting.Option, TheSetting.Control);
            }
            // The debounce setting is not a key assignment, so it goes to the general bindings and
            // stays out of the clash check and the key reset.
            m_oOtherBindings.Add(o.KeyDebounce, kdsKeyDebounce);

            // Text and fonts.
            m_oTextTabTextSettings = new TextSetting[]
            {
                new TextSetting(o.TextPeriod, tsTextPeriod),
                new TextSetting(o.TextFouls, tsTextFouls),
                new TextSetting(o.TextScore, tsTextScore),
                new TextSetting(o.TextPossession, tsTextPossession),
                new TextSetting(o.TextPeriodTime, tsTextPeriodTime)
            };
            // The text options are bound as strings and also kept in an array for the text reset
            // button.
            foreach (var TheSetting in m_oTextTabTextSettings)
            {
                m_oStringBindings.Add(TheSetting.Option, TheSetting.Control);
            }
            m_oTextTabFontSettings = new FontSetting[]
            {
                new FontSetting(o.FontTeam1, fsFontTeam1),
                new FontSetting(o.FontTeam2, fsFontTeam2),
                new FontSetting(o.FontScoreboardTitle, fsFontScoreboardTitle),
                new FontSetting(o.FontOtherFieldHeaders, fsFontOtherFieldHeaders)
            };
            // The fonts are bound and also kept for the font reset button.
            foreach (var TheSetting in m_oTextTabFontSettings)
            {
                m_oOtherBindings.Add(TheSetting.Option, TheSetting.Control);
            }

            // Colors.
            m_oColorTabColorSettings = new ColorSetting[]
            {
                new ColorSetting(o.ColorBackground, csColorBackground),
                new ColorSetting(o.ColorNumberBackground, csColorNumberBackground),
                new ColorSetting(o.ColorTeam1Name, csColorTeam1Name),
                new ColorSetting(o.ColorTeam2Name, csColorTeam2Name),
                new ColorSetting(o.ColorTextAndBorders, csColorTextAndBorders),
                new ColorSetting(o.ColorPeriodClock, csColorPeriodClock),
                new ColorSetting(o.ColorScores, csColorScores),
                new ColorSetting(o.ColorPeriod, csColorPeriod),
                new ColorSetting(o.ColorFouls, csColorFouls),
                new ColorSetting(o.ColorPossessionOn, csColorPossessionOn),
                new ColorSetting(o.ColorPossessionOff, csColorPossessionOff),
                new ColorSetting(o.SelectedElementDisplayScreenColor, csSelectedElementDisplayScreenColor)
            };
            // All twelve colours, including the selected element highlight colour, are bound and
            // reset together by the colours reset button.
            foreach (var TheSetting in m_oColorTabColorSettings)
            {
                m_oOtherBindings.Add(TheSetting.Option, TheSetting.Control);
            }
            m_oCheckboxBindings.Add(o.SelectedElementDisplayScreenEnabled, chkSelectedElementDisplayScreenEnabled);
            m_oOtherBindings.Add(o.SelectedElementDisplayScreenThickness, nsSelectedElementDisplayScreenThickness);

            // Game setup.
            m_oOtherBindings.Add(o.ScoreChange1Value, nsScoreChangeValue1);
            m_oOtherBindings.Add(o.ScoreChange2Value, nsScoreChangeValue2);
            m_oOtherBindings.Add(o.ScoreChange3Value, nsScoreChangeValue3);
            m_oOtherBindings.Add(o.ScoreChange4Value, nsScoreChangeValue4);
            m_oOtherBindings.Add(o.ScoreChange5Value, nsScoreChangeValue5);
            m_oCheckboxBindings.Add(o.UsePossession, chkUsePossession);
            m_oCheckboxBindings.Add(o.UseFouls, chkUseFouls);
            m_oCheckboxBindings.Add(o.UsePeriod, chkUsePeriod);
            m_oOtherBindings.Add(o.NumberOfRegularPeriodsInGame, nsNumberOfRegularPeriodsInGame);
            m_oOtherBindings.Add(o.TimePeriodLength, tsPeriodLength);
            m_oOtherBindings.Add(o.TimeTimeout1, tsTimeout1);
            m_oOtherBindings.Add(o.TimeTimeout2, tsTimeout2);
            m_oOtherBindings.Add(o.PeriodClockDirection, cdsPeriodClockDirection);

            // The overtime indicator list gets an empty first item, for no indicator.
            cboOvertimePeriodIndicator.Items.Insert(0, "");
            ShowOvertimePeriodIndicator();
            cboOvertimePeriodIndicator.SelectedIndexChanged += cboOvertimePeriodIndicator_SelectedIndexChanged;
            o.OvertimePeriodIndicator.ValueChanged += OvertimePeriodIndicator_ValueChanged;

            // Teams.
            m_oStringBindings.Add(o.Team1.Name, tsTeamNameTeam1);
            m_oStringBindings.Add(o.Team2.Name, tsTeamNameTeam2);
            m_oPictureBindings.Add(o.Team1.Logo, psTeamLogoTeam1);
            m_oPictureBindings.Add(o.Team2.Logo, psTeamLogoTeam2);

            // Screen configuration, videos and other.
            m_oPictureBindings.Add(o.PictureBackgroundPictureDisplayScreen, psPictureBackgroundPictureDisplayScreen);
            m_oPictureBindings.Add(o.PictureScoreboardLogo, psScoreboardLogo);
            m_oPictureBindings.Add(o.PictureTopLeftPicture, psPictureTopLeftPicture);
            m_oPictureBindings.Add(o.PictureTopRightPicture, psPictureTopRightPicture);
            m_oCheckboxBindings.Add(o.ShowScoreBanner, chkShowScoreBanner);
            m_oCheckboxBindings.Add(o.VideosEnabled, chkVideosEnabled);
            vpsVideoPlayer.ProgramName = "Multisport Scoreboard Pro";
            vpsVideoPlayer.Options = o.VideoPlayer;
            m_oOtherBindings.Add(o.DigitType, dtsDigitType);
            m_oOtherBindings.Add(o.TopDisplayContent, cdsTopDisplayContent);
            m_oCheckboxBindings.Add(o.ShowIntroScreenAtStartup, chkShowIntroScreenAtStartup);
            m_oCheckboxBindings.Add(o.ConfirmNewGame, chkConfirmNewGame);
            m_oCheckboxBindings.Add(o.ConfirmPeriodTimeReset, chkConfirmPeriodTimeReset);
            m_oCheckboxBindings.Add(o.ConfirmResetTeamFouls, chkConfirmResetTeamFouls);
            m_oCheckboxBindings.Add(o.ConfirmCloseScoreboard, chkConfirmCloseScoreboard);

            // Sounds.
            m_oSoundBindings.Add(o.SoundBuzzer, ssBuzzer);
            m_oSoundBindings.Add(o.SoundEndOfPeriod, ssEndOfPeriod);
            m_oSoundBindings.Add(o.SoundEndOfTimeout, ssEndOfTimeout);

            // The controls of the score banner, data output, screen configuration, web remote and
            // notices.
            ctlScoreBannerDisplaySettings.Config = m_oScoreBannerConfig;
            ctlScoreBannerDisplaySettings.Options = o.ScoreBanner;
            ctlScoreBannerColorSettings.Config = m_oScoreBannerConfig;
            ctlScoreBannerColorSettings.Options = o.ScoreBanner;
            dosDataOutput.Options = o.DataOutput;
            // The selector is given both the display and control screen groups, so its
            // enabled-changing event can tell them apart through
            // ProfileScreenTypeGroupIsControlScreen.
            pssScreens.ScreenTypeGroups = new System.Collections.Generic.List<MD.NetworkScoreboard.ProfileScreenTypeGroup> { m_oScoreboard.DisplayScreenTypeGroup, m_oScoreboard.ControlScreenTypeGroup };
            pssScreens.Profile = m_oScoreboard.Profile;
            // The manager is created here and then added to the disposable collection, so
            // frmOptions_Disposed disposes it with the form.
            m_oWebRemoteSelectManager = new MD.HttpRemote2.HttpRemoteServerSelectManager(hrssWebRemote, m_oScoreboard.WebRemoteServerManager);
            m_oOptionsSyncingFromMainScoreboard.Add(m_oWebRemoteSelectManager);
            ldNotices.NoticeLogger = m_oScoreboard.NoticeLogger;

            // The options whose changes this form follows.
            m_oUsePossession = o.UsePossession;
            m_oUseFouls = o.UseFouls;
            m_oUsePeriod = o.UsePeriod;
            m_oSelectedElementDisplayScreenEnabled = o.SelectedElementDisplayScreenEnabled;
            m_oShowScoreBanner = o.ShowScoreBanner;
            m_oVideosEnabled = o.VideosEnabled;
            m_oPictureTopLeftPicture = o.PictureTopLeftPicture;
            m_oPictureTopRightPicture = o.PictureTopRightPicture;
            m_oDataOutputEnabled = o.DataOutput.Enabled;
            // Seeds the previous state from the loaded pictures. For example, a saved left picture
            // with an empty right one gives true, so clearing the left one later changes the state
            // without a licence prompt.
            m_TopLeftRightPicturesPrevEnabled = !string.IsNullOrEmpty(o.PictureTopLeftPicture.Value) || !string.IsNullOrEmpty(o.PictureTopRightPicture.Value);

            // The bindings end with the form.
            Disposed += DisposeBindings;

            // The label and enabled-state updates run once by hand because the handlers attached
            // above fire only on later changes. Clearing the flag last lets licence checks apply
            // from here on.
            UpdateScoreChangeValues();
            UpdateForUsePossession();
            UpdateForUseFouls();
            UpdateForUsePeriod();
            UpdateForSelectedElementDisplayScreenEnabled();
            UpdateForVideosEnabled();
            m_Loading = false;
        }

        /// <summary>
        /// Disposes every binding collection and detaches the overtime indicator handler from the
        /// options object. That object can outlive the form, and without this it would keep calling
        /// into a disposed form.
        /// </summary>
        private void DisposeBindings(object sender, EventArgs e)
        {
            m_oKeyBindings.Dispose();
            m_oPictureBindings.Dispose();
            m_oCheckboxBindings.Dispose();
            m_oSoundBindings.Dispose();
            m_oStringBindings.Dispose();
            m_oOtherBindings.Dispose();
            m_oOptions.OvertimePeriodIndicator.ValueChanged -= OvertimePeriodIndicator_ValueChanged;
        }

        /// <summary>
        /// A null value is shown as the empty first item; any other value selects the matching
        /// string in the list.
        /// </summary>
        private void ShowOvertimePeriodIndicator()
        {
            cboOvertimePeriodIndicator.SelectedItem = m_oOptions.OvertimePeriodIndicator.Value ?? "";
        }

        /// <summary>
        /// Only a selected string is written back; with no selection, SelectedItem is null and the
        /// option keeps its value.
        /// </summary>
        private void cboOvertimePeriodIndicator_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboOvertimePeriodIndicator.SelectedItem is string TheIndicator)
            {
                m_oOptions.OvertimePeriodIndicator.Value = TheIndicator;
            }
        }

        /// <summary>
        /// Changes made to the option elsewhere, such as by an import or upgrade, reach the list
        /// through this handler.
        /// </summary>
        private void OvertimePeriodIndicator_ValueChanged(BaseOptionValue<string> sender, string NewValue)
        {
            ShowOvertimePeriodIndicator();
        }

        #endregion
        #region "Validation and Messages"

        /// <summary>
        /// The options can be applied when no two actions share a key. The key selects refuse a
        /// clash, but an import or a video queue can still bring one; the first is reported and
        /// the Keys tab shown.
        /// </summary>
        private bool CheckOptionsValid()
        {
            foreach (var TheSetting in m_oKeysSettings)
            {
                // The lookup excludes the setting's own option, so a key assigned to a single
                // action is never reported as clashing with itself.
                var TheOther = TheSetting.Option.GetKeyOptionUsingKeyExcludingSelf(TheSetting.Option.Value);
                if (TheOther is null)
                {
                    continue;
                }
                // The fallback name is used when the other owner of the key is not one of the
                // bound key settings. When it is, its label with the trailing colon removed
                // replaces the fallback.
                string sOtherName = "a video queue";
                foreach (var TheOtherSetting in m_oKeysSettings)
                {
                    if (ReferenceEquals(TheOtherSetting.Option, TheOther))
                    {
                        sOtherName = "\"" + TheOtherSetting.Control.KeyLabel.TrimEnd(':') + "\"";
                    }
                }
                // The method stops at the first clash, so when several keys clash, each further
                // one is reported on a later OK or Apply once the earlier one is fixed.
                tcTabs.SelectTab(tabKeys);
                Interaction.MsgBox("The key \"" + MD.Options.KeySelect.GetKeyDisplayName(TheSetting.Option.Value) + "\" is used by both \"" + TheSetting.Control.KeyLabel.TrimEnd(':') + "\" and " + sOtherName + ". Please give one of them another key.", MsgBoxStyle.Exclamation, SCREEN_NAME);
                return false;
            }
            return true;
        }

        /// <summary>
        /// After an import from an older version: which program the options came from, and a
        /// reminder to review them before they are applied.
        /// </summary>
        private void ShowMessages(ShowOptionsInfo TheShowOptionsInfo)
        {
            if (TheShowOptionsInfo is null)
            {
                return;
            }
            // Either part can appear alone. When both are set, a blank line separates them: a
            // program name and the review flag give the import line, two line breaks, then the
            // review request.
            string sMessage = "";
            if (!string.IsNullOrEmpty(TheShowOptionsInfo.ShowImportCompletedMessageProgramName))
            {
                sMessage = "The options of " + TheShowOptionsInfo.ShowImportCompletedMessageProgramName + " have been imported.";
            }
            if (TheShowOptionsInfo.ShowImportReviewMessage)
            {
                sMessage += (sMessage.Length > 0 ? Constants.vbCrLf + Constants.vbCrLf : "") + "Please review the options on each tab, then click OK or Apply to use them.";
            }
            // Nothing is shown when neither part applies, so callers can always pass an info
            // object.
            if (sMessage.Length > 0)
            {
                Interaction.MsgBox(sMessage, MsgBoxStyle.Information, SCREEN_NAME);
            }
        }

        #endregion
        #region "Resets"

        /// <summary>
        /// After the user confirms, puts every option of TheSettings back to its default; the
        /// bound controls follow.
        /// </summary>
        private void ResetBindingSettings(IBindingSetting[] TheSettings, string ThePrompt)
        {
            // Any answer but Yes leaves every option unchanged.
            if (Interaction.MsgBox(ThePrompt, MsgBoxStyle.YesNo | MsgBoxStyle.Question, SCREEN_NAME) != MsgBoxResult.Yes)
            {
                return;
            }
            foreach (var TheSetting in TheSettings)
            {
                // Each option goes back to its own default. The bound controls follow through
                // their bindings, so no control is reset directly.
                TheSetting.Option.ResetToDefault();
            }
        }

        /// <summary>
        /// Reset keys can clash with keys set elsewhere, such as by video queues, and
        /// CheckOptionsValid reports any such clash on the next OK or Apply.
        /// </summary>
        private void btnKeysReset_Click(object sender, EventArgs e)
        {
            ResetBindingSettings(m_oKeysSettings, "Are you sure you want to reset all keys?");
        }

        /// <summary>
        /// The score banner window goes back to its default size and position.
        /// </summary>
        private void btnResetScoreBannerWindowState_Click(object sender, EventArgs e)
        {
            // Copying a new, default window state over the stored one keeps the same option
            // object, which the scoreboard already holds. The reload then applies it to the banner
            // window at once, outside Apply or OK.
            m_oScoreboard.InteractiveOptions.ScoreBannerWindowState.Copy(new MD.Common.WindowStateOption());
            m_oScoreboard.ReloadScoreBannerWindowState();
        }

        #endregion
        #region "Team Export and Import"

        /// <summary>
        /// Saves the team's name and logo to a .team file the user chooses.
        /// </summary>
        private void ExportTeam(TeamOptions TheTeam)
        {
            // The team's current name is offered as the file name and the team extension as the
            // default.
            sfdTeam.InitialDirectory = GetTeamExportImportPath();
            sfdTeam.FileName = TheTeam.Name.Value;
            sfdTeam.DefaultExt = "team";
            if (sfdTeam.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            // The folder is remembered as soon as the user confirms, even if the save below fails.
            m_sTeamExportImportPath = System.IO.Path.GetDirectoryName(sfdTeam.FileName);
            try
            {
                // A failed save is reported in a message box and the form stays open.
                TheTeam.SaveToFile(sfdTeam.FileName);
            }
            catch (Exception ex)
            {
                Interaction.MsgBox("The team could not be exported: " + ex.Message, MsgBoxStyle.Exclamation, SCREEN_NAME);
            }
        }

        /// <summary>
        /// Gives the team the name and logo of a .team file the user chooses; the team's controls
        /// follow. TheCompleteCallback, when given, runs after a successful import.
        /// </summary>
        private void ImportTeam(TeamOptions TheTeam, ImportTeamCompleteDelegate TheCompleteCallback)
        {
            ofdTeam.InitialDirectory = GetTeamExportImportPath();
            ofdTeam.FileName = "";
            if (ofdTeam.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            m_sTeamExportImportPath = System.IO.Path.GetDirectoryName(ofdTeam.FileName);
            // The file is loaded into a new, separate team first, so a failed or partial load
            // leaves the edited team untouched. Its values are copied over only after the load
            // succeeds.
            var TheImportedTeam = new TeamOptions();
            try
            {
                TheImportedTeam.LoadFromFile(ofdTeam.FileName);
            }
            catch (Exception ex)
            {
                Interaction.MsgBox("The team could not be imported: " + ex.Message, MsgBoxStyle.Exclamation, SCREEN_NAME);
                return;
            }
            // Copying into the existing team keeps the same option objects, so the name and logo
            // bindings made in Load show the imported values.
            TheTeam.CopyFrom(TheImportedTeam);
            if (TheCompleteCallback is object)
            {
                TheCompleteCallback();
            }
        }

        #endregion
    }
    /// <summary>
    /// Holds settings kept apart from the main options: the web remote server settings, the list of
    /// imported files, the score banner window state and whether the first run has completed.
    /// </summary>
    class InteractiveOptions : MD.OptionsModular.BaseOptionObject
    {
        #region "Creation"

        /// <summary>
        /// Every field starts as a new default object, and FirstRunCompleted starts false.
        /// withBlock is only another name for this.
        /// </summary>
        public InteractiveOptions()
        {
            {
                var withBlock = this;
                withBlock.WebRemoteOptions = new MD.HttpRemote2.HttpRemoteServerOption();
                withBlock.ImportedFiles = new MD.OptionsModular.BaseOptionList<MD.OptionsModular.StringOption>();
                withBlock.ScoreBannerWindowState = new MD.Common.WindowStateOption();
                withBlock.FirstRunCompleted = new MD.OptionsModular.BooleanOption(false);
            }
        }

        #endregion
        // Web Remote Options
        public MD.HttpRemote2.HttpRemoteServerOption WebRemoteOptions;

        // Imported Files
        public MD.OptionsModular.BaseOptionList<MD.OptionsModular.StringOption> ImportedFiles;

        // Score Banner Window
        public MD.Common.WindowStateOption ScoreBannerWindowState;
        /// <summary>
        /// Starts false in the constructor.
        /// </summary>
        public MD.OptionsModular.BooleanOption FirstRunCompleted;
    }
    // Represents an availible Main Clock Source
    class MainClockSourceOption
    {
        #region "Enums"

        /// <summary>
        /// Passed into the constructor and only read back here; None is the value used by every
        /// shorter constructor.
        /// </summary>
        public enum ConstantRunningStateEnum
        {
            None,
            Running,
            Paused
        }

        #endregion
        #region "Fields"

        private MD.StringComponents.IStringSource m_oSource;
        private ExternalController m_oController;
        /// <summary>
        /// Starts empty; the four-argument constructor overwrites it with the text passed in, which
        /// the shorter constructors set to an empty string.
        /// </summary>
        private string m_sDisplayText = "";
        private MD.TimeComponents.IClockSource m_oClock;
        private ConstantRunningStateEnum m_lConstantRunningState;

        #endregion
        #region "Creation"

        /// <summary>
        /// Each shorter constructor forwards to the next longer one with a default: no controller,
        /// empty display text, no clock, and None for the running state.
        /// </summary>
        public MainClockSourceOption(MD.StringComponents.IStringSource TheSource) : this(TheSource, null)
        {
        }

        public MainClockSourceOption(MD.StringComponents.IStringSource TheSource, ExternalController TheController) : this(TheSource, TheController, "")
        {
        }

        public MainClockSourceOption(MD.StringComponents.IStringSource TheSource, ExternalController TheController, string TheDisplayText) : this(TheSource, TheController, TheDisplayText, null)
        {
        }

        public MainClockSourceOption(MD.StringComponents.IStringSource TheSource, ExternalController TheController, string TheDisplayText, MD.TimeComponents.IClockSource TheClock) : this(TheSource, TheController, TheDisplayText, TheClock, ConstantRunningStateEnum.None)
        {
        }

        /// <summary>
        /// All five values are stored once here. The class only exposes getters, so an instance
        /// keeps these values for its whole life.
        /// </summary>
        public MainClockSourceOption(MD.StringComponents.IStringSource TheSource, ExternalController TheController, string TheDisplayText, MD.TimeComponents.IClockSource TheClock, ConstantRunningStateEnum TheConstantRunningState) : base()
        {
            m_oSource = TheSource;
            m_oController = TheController;
            m_sDisplayText = TheDisplayText;
            m_oClock = TheClock;
            m_lConstantRunningState = TheConstantRunningState;
        }

        #endregion
        #region "Properties"

        public MD.StringComponents.IStringSource Source
        {
            get
            {
                return m_oSource;
            }
        }

        public ExternalController Controller
        {
            get
            {
                return m_oController;
            }
        }

        public string DisplayText
        {
            get
            {
                return m_sDisplayText;
            }
        }

        public MD.TimeComponents.IClockSource Clock
        {
            get
            {
                return m_oClock;
            }
        }

        public ConstantRunningStateEnum ConstantRunningState
        {
            get
            {
                return m_lConstantRunningState;
            }
        }

        #endregion
    }
}
