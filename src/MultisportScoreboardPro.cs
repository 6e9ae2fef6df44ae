/*
 * Runs the scoreboard as a Windows Forms application context. It loads saved options and a screen
 * profile from the user's application-data folder, and builds the clock, score, foul, period and
 * possession sources that screens read. It then opens a window for each enabled profile screen.
 * Actions change those sources, and a set of boolean sources is recalculated whenever a clock
 * starts or stops or the main clock changes source. Profile changes pass through ApplyProfile,
 * which opens, closes and places windows, while user moves and resizes are written back into the
 * profile. When the last window closes, the helpers are disposed, options and profile are saved,
 * and the message loop ends.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using MD.Common;
using MD.NetworkScoreboard;
using MD.NumberComponents;
using MD.PossessionComponents;
using MD.Registration;
using MD.ScoreboardComponentsGeneric;
using MD.StringComponents;
using MD.TimeComponents;
using MD.Timing;

namespace Multisport_Scoreboard_Pro
{
    /// <summary>
    /// The scoreboard: its options, the game state that every screen shows, the actions that
    /// change it, and the screen windows of its profile. It runs until the last screen closes.
    /// </summary>
    internal class MultisportScoreboardPro : ApplicationContext
    {
        #region "Enums"

        /// <summary>
        /// MainClockFormatted maps each value to a string source, and UpdateCanSources allows the
        /// main clock controls only while the value is PeriodTime.
        /// </summary>
        public enum MainClockSourceEnum
        {
            PeriodTime,
            Timeout,
            TimeOfDay
        }

        /// <summary>
        /// None means no timeout is running; the other two tell which timeout length from the
        /// options is in use, so toggling the same one again ends it.
        /// </summary>
        public enum TimeoutTypeEnum
        {
            None,
            Timeout1,
            Timeout2
        }

        /// <summary>
        /// RegistrationFeatureEnable turns each name into spaced words, so renaming a value changes
        /// the feature name passed to registration.
        /// </summary>
        public enum LicensedFeatureTypeEnum
        {
            ControlScreen,
            ScoreBanner,
            Videos,
            WebRemote,
            DataOutput,
            TopLeftRightPictures,
            PositionScreensUsingCoordinates
        }

        #endregion
        #region "Events"

        public delegate void OptionsChangedEventHandler(MultisportScoreboardPro sender);
        public event OptionsChangedEventHandler OptionsChanged;

        #endregion
        #region "Fields"

        private const string cProgramFolderName = "MultisportScoreboardPro";
        private const string cOptionsFileName = "Options.xml";
        private const string cInteractiveOptionsFileName = "InteractiveOptions.xml";
        private const string cProfileFileName = "Profile.xml";
        /// <summary>
        /// OpenScreenForm matches these ids to pick the window class, and the two type groups are
        /// built from them; a profile screen with any other id gets no window.
        /// </summary>
        private const string cScreenTypeDisplay = "display";
        private const string cScreenTypeControl = "control2";

        private ScoreboardOptions m_oOptions;
        private InteractiveOptions m_oInteractiveOptions;
        private NonSavedOptions m_oNonSavedOptions;
        private RegMain m_oRegistrationMain;
        /// <summary>
        /// The options dialog while it is open, null otherwise; ShowOptions uses it to allow only
        /// one dialog.
        /// </summary>
        private frmOptions m_oOptionsForm;
        private MD.Common.VideoPlayer.ExternalController m_oVideoPlayerController;
        private MD.HttpRemote2.HttpRemoteServerManager m_oWebRemoteServerManager;
        private NoticeLog.NoticeLog m_oNoticeLogger = new NoticeLog.NoticeLog();
        private MD.ScoreBanner.ScoreBannerConfig m_oScoreBannerConfig = new MD.ScoreBanner.ScoreBannerConfig(false, false);
        private ScoreBannerManager m_oScoreBannerManager;
        private DataOutputWriter m_oDataOutputWriter;
        private ScoreboardSounds m_oSounds;
        /// <summary>
        /// One entry per profile screen with an open window. Entries are added in OpenScreenForm
        /// and removed in CloseScreenForm or when the window closes, and the count reaching zero
        /// ends the program.
        /// </summary>
        private readonly Dictionary<ProfileScreen, Form> m_oScreenForms = new Dictionary<ProfileScreen, Form>();
        /// <summary>
        /// Screens whose option change events are already hooked, so ApplyProfile attaches the
        /// handlers only once per screen object, however often it runs.
        /// </summary>
        private readonly HashSet<ProfileScreen> m_oHookedScreens = new HashSet<ProfileScreen>();
        /// <summary>
        /// Paths already reported as missing, so NoteMissingFiles doesn't report the same one again
        /// after each options change.
        /// </summary>
        private readonly HashSet<string> m_oNotedMissingFiles = new HashSet<string>();
        private Profile m_oProfile;
        /// <summary>
        /// Set while code places a window or records its state, so the Resize and value-change
        /// events raised by that work return at once instead of feeding back into each other.
        /// </summary>
        private bool m_PlacingScreenForm;

        #endregion
        #region "Creation"

        public MultisportScoreboardPro()
        {
            m_oRegistrationMain = new RegMain();
            // Options load first because the video player, the period labels and the clock setup
            // below all read them.
            LoadOptions();
            m_oVideoPlayerController = new MD.Common.VideoPlayer.ExternalController(m_oOptions.VideoPlayer, m_oOptions.VideosEnabled);
            m_oWebRemoteServerManager = new MD.HttpRemote2.HttpRemoteServerManager(this);
            CreateGameState();
            m_oSounds = new ScoreboardSounds(this);
            NoteMissingFiles();
            // Needs PeriodTime from CreateGameState; NewGame then resets the period clock to the
            // reset time set here, so a twelve-minute count-down period starts at 12:00.
            ApplyOptionsToGameState();
            NewGame();
            // The banner opens before the screens, so the keyboard goes to a screen.
            m_oScoreBannerManager = new ScoreBannerManager(this);
            // Screen windows open only after the game state and the banner exist, as each screen
            // form is handed this scoreboard.
            LoadProfile();
            ApplyProfile();
            m_oWebRemoteServerManager.MakeServerUseOptions();
            m_oDataOutputWriter = new DataOutputWriter(this);
            if (m_oOptions.ShowIntroScreenAtStartup.Value)
            {
                // FindDisplayScreenForm gives null when the profile enables no display screen.
                frmIntro.Show(FindDisplayScreenForm());
            }
        }

        private void CreateGameState()
        {
            PeriodTime = new TimeKeeper();
            // Both clocks report starts and stops to Clock_RunningChanged, which recomputes the
            // Can sources; reaching zero plays a sound and, for the timeout, also ends the
            // timeout.
            PeriodTime.ReachedZero += PeriodTime_ReachedZero;
            PeriodTime.RunningChanged += Clock_RunningChanged;
            PeriodTimeFormatted = new TimeKeeperStringSource(PeriodTime);
            PeriodTimeController = new MD.TimeComponents.Clock.ExternalController(PeriodTime);
            TimeoutTime = new TimeKeeper();
            // The timeout clock counts down from the length TimeoutToggle gives it; the period
            // clock's direction comes from the options in ApplyOptionsToGameState.
            TimeoutTime.CountDirection = TimeKeeper.CountDirectionEnum.Down;
            TimeoutTime.ReachedZero += TimeoutTime_ReachedZero;
            TimeoutTime.RunningChanged += Clock_RunningChanged;
            TimeoutTimeFormatted = new TimeKeeperStringSource(TimeoutTime);
            TimeOfDay = new TimeOfDayStringSource();
            MainClockSource = new SourceGeneric<MainClockSourceEnum>(MainClockSourceEnum.PeriodTime);
            MainClockSource.DataChanged += MainClockSource_DataChanged;
            // Bounds given here: scores 0 to 999, fouls 0 to 99, period 0 to 9. Each source has a
            // controller that the actions use to set it.
            Team1Score = new NumberSource(0, 999);
            Team1ScoreController = new NumberController(Team1Score);
            Team2Score = new NumberSource(0, 999);
            Team2ScoreController = new NumberController(Team2Score);
            Team1Fouls = new NumberSource(0, 99);
            Team1FoulsController = new NumberController(Team1Fouls);
            Team2Fouls = new NumberSource(0, 99);
            Team2FoulsController = new NumberController(Team2Fouls);
            Period = new NumberSource(0, 9);
            PeriodController = new NumberController(Period);
            // Unlike the other option reads in this class, the regular period count and the
            // overtime indicator are passed without .Value.
            PeriodFormatted = new PeriodStringSource(Period, m_oOptions.NumberOfRegularPeriodsInGame, m_oOptions.OvertimePeriodIndicator);
            GamePossession = new Possession();
            CreatedBy = new SourceGeneric<string>("www.vendor.example");
            TimeoutType = new SourceGeneric<TimeoutTypeEnum>(TimeoutTypeEnum.None);
            CanStartMainClock = new SourceGeneric<bool>();
            CanStopMainClock = new SourceGeneric<bool>();
            CanResetMainClock = new SourceGeneric<bool>();
            // CanToggleTimeOfDay is set only here. CanShowScoreboard starts true, and ApplyProfile
            // then sets it from the enabled display screens.
            CanToggleTimeOfDay = new SourceGeneric<bool>(true);
            CanShowScoreboard = new SourceGeneric<bool>(true);
            // Fills the three main-clock Can sources from the start state: period time is shown
            // and stopped, so start and reset are allowed and stop is not.
            UpdateCanSources();
        }

        #endregion
        #region "Options"

        public ScoreboardOptions Options
        {
            get
            {
                return m_oOptions;
            }
        }

        public InteractiveOptions InteractiveOptions
        {
            get
            {
                return m_oInteractiveOptions;
            }
        }

        public NonSavedOptions NonSavedOptions
        {
            get
            {
                return m_oNonSavedOptions;
            }
        }

        private static string OptionsFolder
        {
            get
            {
                // The per-user roaming application-data folder; the options, interactive options
                // and profile files are all read from and saved to it.
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), cProgramFolderName);
            }
        }

        /// <summary>
        /// A first run, or a file that can't be read, leaves the default values.
        /// </summary>
        private void LoadOptions()
        {
            m_oOptions = new ScoreboardOptions();
            m_oInteractiveOptions = new InteractiveOptions();
            m_oNonSavedOptions = new NonSavedOptions();
            // Each file loads into its own object, so a failed read of one leaves the other as
            // loaded.
            LoadOptionsFile(m_oOptions, cOptionsFileName);
            LoadOptionsFile(m_oInteractiveOptions, cInteractiveOptionsFileName);
        }

        private void LoadOptionsFile(MD.OptionsModular.BaseOptionObject TheOptions, string TheFileName)
        {
            string ThePath = Path.Combine(OptionsFolder, TheFileName);
            // A missing file is the first-run case and is passed over without a notice; only a
            // failed read is logged.
            if (!File.Exists(ThePath))
            {
                return;
            }
            try
            {
                TheOptions.LoadFromFile(ThePath);
            }
            catch (Exception ex)
            {
                m_oNoticeLogger.AddNotice("The options file " + ThePath + " can't be read: " + ex.Message);
            }
        }

        /// <summary>
        /// Notes each picture or sound file that the options name and that can't be found, once
        /// for each file.
        /// </summary>
        private void NoteMissingFiles()
        {
            // Sound paths come first, then every picture option. The list may name one file twice,
            // and the set below reduces that to one notice.
            var TheFiles = new List<string> { m_oOptions.SoundBuzzer.Value, m_oOptions.SoundEndOfPeriod.Value, m_oOptions.SoundEndOfTimeout.Value };
            foreach (var ThePicture in m_oOptions.GetAllOptions<MD.OptionsModular.PictureOption>())
            {
                TheFiles.Add(ThePicture.Value);
            }
            foreach (var TheFile in TheFiles)
            {
                // Empty or null paths mean no file is chosen and are skipped. HashSet.Add returns
                // false for a path already reported, so a file that is still missing after an
                // options change isn't logged again.
                if (!string.IsNullOrEmpty(TheFile) && !File.Exists(TheFile) && m_oNotedMissingFiles.Add(TheFile))
                {
                    m_oNoticeLogger.AddNotice("The file " + TheFile + " can't be found.");
                }
            }
        }

        public void SaveOptions()
        {
            // The profile is saved with the options, so window bounds recorded by
            // RecordScreenFormState persist. It relies on m_oProfile having been set by
            // LoadProfile in the constructor.
            m_oOptions.SaveToFile(Path.Combine(OptionsFolder, cOptionsFileName));
            m_oInteractiveOptions.SaveToFile(Path.Combine(OptionsFolder, cInteractiveOptionsFileName));
            m_oProfile.SaveToFile(Path.Combine(OptionsFolder, cProfileFileName));
        }

        /// <summary>
        /// Puts the values of the given options in force. The options object itself stays the same,
        /// so everything that follows one of its options keeps following it.
        /// </summary>
        public void ApplyNewOptions(ScoreboardOptions TheNewOptions)
        {
            // Order: copy, save, note missing files, update the clock, then notify, so
            // OptionsChanged handlers see values that are already saved and applied.
            m_oOptions.CopyFrom(TheNewOptions);
            SaveOptions();
            NoteMissingFiles();
            ApplyOptionsToGameState();
            OptionsChanged?.Invoke(this);
        }

        private void ApplyOptionsToGameState()
        {
            PeriodTime.CountDirection = m_oOptions.PeriodClockDirection.Value;
            // Count-down periods reset to the period length and count-up periods to zero. A 12:00
            // period counting down resets to 12:00; switching it to count up makes the reset time
            // 0:00.
            TimeSpan TheResetTime = m_oOptions.PeriodClockDirection.Value == TimeKeeper.CountDirectionEnum.Down ? m_oOptions.TimePeriodLength.Value : TimeSpan.Zero;
            // An unchanged reset time leaves the clock alone, so applying options mid-period
            // doesn't wipe the time. A running clock keeps its time and uses the new reset time at
            // its next reset.
            if (PeriodTime.ResetTime != TheResetTime)
            {
                PeriodTime.ResetTime = TheResetTime;
                if (!PeriodTime.Running)
                {
                    PeriodTime.Reset();
                }
            }
        }

        #endregion
        #region "Game State"

        public TimeKeeper PeriodTime { get; private set; }
        public IStringSource PeriodTimeFormatted { get; private set; }
        public MD.TimeComponents.Clock.ExternalController PeriodTimeController { get; private set; }
        public TimeKeeper TimeoutTime { get; private set; }
        public IStringSource TimeoutTimeFormatted { get; private set; }
        public IStringSource TimeOfDay { get; private set; }
        public SourceGeneric<MainClockSourceEnum> MainClockSource { get; private set; }
        public NumberSource Team1Score { get; private set; }
        public NumberController Team1ScoreController { get; private set; }
        public NumberSource Team2Score { get; private set; }
        public NumberController Team2ScoreController { get; private set; }
        public NumberSource Team1Fouls { get; private set; }
        public NumberController Team1FoulsController { get; private set; }
        public NumberSource Team2Fouls { get; private set; }
        public NumberController Team2FoulsController { get; private set; }
        public NumberSource Period { get; private set; }
        public NumberController PeriodController { get; private set; }
        public Possession GamePossession { get; private set; }
        public SourceGeneric<string> CreatedBy { get; private set; }
        public SourceGeneric<TimeoutTypeEnum> TimeoutType { get; private set; }
        public SourceGeneric<bool> CanStartMainClock { get; private set; }
        public SourceGeneric<bool> CanStopMainClock { get; private set; }
        public SourceGeneric<bool> CanResetMainClock { get; private set; }
        public SourceGeneric<bool> CanToggleTimeOfDay { get; private set; }
        public SourceGeneric<bool> CanShowScoreboard { get; private set; }

        public MD.Common.VideoPlayer.ExternalController VideoPlayerController
        {
            get
            {
                return m_oVideoPlayerController;
            }
        }

        public MD.HttpRemote2.HttpRemoteServerManager WebRemoteServerManager
        {
            get
            {
                return m_oWebRemoteServerManager;
            }
        }

        public NoticeLog.NoticeLog NoticeLogger
        {
            get
            {
                return m_oNoticeLogger;
            }
        }

        public void ApplyOptionsScoreBanner(ScoreboardOptions TheOptions)
        {
            // Unlike ApplyNewOptions, this neither copies nor saves the options and raises no
            // OptionsChanged event.
            m_oScoreBannerManager.ApplyOptions(TheOptions);
        }

        public void ReloadScoreBannerWindowState()
        {
            m_oScoreBannerManager.ReloadWindowState();
        }

        public IStringSource Team1ScoreFormatted
        {
            get
            {
                // The number source is returned as its own string form, so this property gives
                // back the same object as Team1Score.
                return Team1Score;
            }
        }

        public IStringSource Team2ScoreFormatted
        {
            get
            {
                return Team2Score;
            }
        }

        public IStringSource Team1FoulsFormatted
        {
            get
            {
                return Team1Fouls;
            }
        }

        public IStringSource Team2FoulsFormatted
        {
            get
            {
                return Team2Fouls;
            }
        }

        /// <summary>
        /// The period as the screens show it, the overtime period indicator past the regular periods.
        /// </summary>
        public IStringSource PeriodFormatted { get; private set; }

        /// <summary>
        /// The source the main clock shows now, as MainClockSource chooses it.
        /// </summary>
        public IStringSource MainClockFormatted
        {
            get
            {
                // The choice is made at each read, so a caller that holds the returned source must
                // ask again after MainClockSource changes. Any value not listed, PeriodTime
                // included, gives the period time.
                switch (MainClockSource.Data)
                {
                    case MainClockSourceEnum.Timeout:
                        {
                            return TimeoutTimeFormatted;
                        }
                    case MainClockSourceEnum.TimeOfDay:
                        {
                            return TimeOfDay;
                        }
                    default:
                        {
                            return PeriodTimeFormatted;
                        }
                }
            }
        }

        #endregion
        #region "Actions"

        public void PeriodClockStart()
        {
            // Ignored while the main clock shows a timeout or the time of day, matching what
            // CanStartMainClock allows.
            if (MainClockSource.Data == MainClockSourceEnum.PeriodTime)
            {
                PeriodTimeController.StartRunning();
            }
        }

        public void PeriodClockStop()
        {
            PeriodTimeController.StopRunning();
        }

        public void PeriodTimeReset()
        {
            // Stopped before the reset so the clock stays at its reset time; both steps go to
            // PeriodTime directly rather than through the controller.
            PeriodTime.Stop();
            PeriodTime.Reset();
        }

        /// <summary>
        /// The main clock shows the time of day, or goes back to the timeout while one runs and
        /// otherwise to the period time.
        /// </summary>
        public void ToggleTimeOfDay()
        {
            if (MainClockSource.Data == MainClockSourceEnum.TimeOfDay)
            {
                // With the time of day shown during Timeout2, the clock goes back to the timeout,
                // which kept counting while hidden. With no timeout, it goes back to the period
                // time.
                MainClockSource.Data = TimeoutType.Data == TimeoutTypeEnum.None ? MainClockSourceEnum.PeriodTime : MainClockSourceEnum.Timeout;
            }
            else
            {
                MainClockSource.Data = MainClockSourceEnum.TimeOfDay;
            }
        }

        public void Timeout1Toggle()
        {
            TimeoutToggle(TimeoutTypeEnum.Timeout1, m_oOptions.TimeTimeout1.Value);
        }

        public void Timeout2Toggle()
        {
            TimeoutToggle(TimeoutTypeEnum.Timeout2, m_oOptions.TimeTimeout2.Value);
        }

        /// <summary>
        /// Starting a timeout stops the period clock and shows the timeout on the main clock;
        /// toggling the same timeout again cancels it.
        /// </summary>
        private void TimeoutToggle(TimeoutTypeEnum TheTimeoutType, TimeSpan TheLength)
        {
            // Pressing Timeout2 during Timeout1 doesn't cancel anything, because the types differ;
            // the running timeout is replaced by a fresh Timeout2.
            if (TimeoutType.Data == TheTimeoutType)
            {
                EndTimeout();
                return;
            }
            // The period clock stays stopped after the timeout ends and has to be started again.
            PeriodTime.Stop();
            // The timeout clock is stopped before its reset time changes and it resets, and it
            // starts only after the type and source are set. With a one-minute Timeout1, the main
            // clock shows 1:00 and counts down to zero, where TimeoutTime_ReachedZero ends it.
            TimeoutTime.Stop();
            TimeoutTime.ResetTime = TheLength;
            TimeoutTime.Reset();
            TimeoutType.Data = TheTimeoutType;
            // Moving the main clock off the period time makes all three main-clock Can sources
            // false, through MainClockSource_DataChanged.
            MainClockSource.Data = MainClockSourceEnum.Timeout;
            TimeoutTime.Start();
        }

        private void EndTimeout()
        {
            TimeoutTime.Stop();
            TimeoutType.Data = TimeoutTypeEnum.None;
            // The main clock returns to the period time even if it showed the time of day when the
            // timeout ended.
            MainClockSource.Data = MainClockSourceEnum.PeriodTime;
        }

        public void GamePossessionSet(Possession.PossessionEnum NewValue)
        {
            GamePossession.Value = NewValue;
        }

        /// <summary>
        /// Scores, fouls, period, possession, clock and timeout back to their start.
        /// </summary>
        public void NewGame()
        {
            // The timeout ends first, so the main clock is back on the period time before the
            // clock resets. The period restarts at 1, not 0.
            EndTimeout();
            PeriodTimeReset();
            Team1ScoreController.SetValue(0);
            Team2ScoreController.SetValue(0);
            ResetTeamFouls();
            PeriodController.SetValue(1);
            GamePossession.Value = Possession.PossessionEnum.None;
        }

        public void ResetTeamFouls()
        {
            Team1FoulsController.SetValue(0);
            Team2FoulsController.SetValue(0);
        }

        public void SoundBuzzerStart()
        {
            m_oSounds.BuzzerStart();
        }

        public void SoundBuzzerStop()
        {
            m_oSounds.BuzzerStop();
        }

        /// <summary>
        /// Brings the display screens to the front.
        /// </summary>
        public void ShowScoreboard()
        {
            // Only display screen windows are affected; control screens stay where they are. No
            // window is opened here, so a disabled display screen stays closed.
            foreach (var TheForm in m_oScreenForms.Values)
            {
                if (TheForm is frmDisplayScreen)
                {
                    TheForm.Show();
                    TheForm.BringToFront();
                }
            }
        }

        /// <summary>
        /// The first display screen window found among the open windows, or null when none is open.
        /// </summary>
        private Form FindDisplayScreenForm()
        {
            foreach (var TheForm in m_oScreenForms.Values)
            {
                if (TheForm is frmDisplayScreen)
                {
                    return TheForm;
                }
            }
            return null;
        }

        private void PeriodTime_ReachedZero(TimeKeeper sender)
        {
            m_oSounds.PlayEndOfPeriod();
        }

        private void TimeoutTime_ReachedZero(TimeKeeper sender)
        {
            m_oSounds.PlayEndOfTimeout();
            // Ending the timeout returns the main clock to the period time, which stays stopped
            // until it is started.
            EndTimeout();
        }

        private void Clock_RunningChanged(IClockSource sender, bool NewRunning)
        {
            UpdateCanSources();
        }

        private void MainClockSource_DataChanged(SourceGeneric<MainClockSourceEnum> sender, MainClockSourceEnum NewData)
        {
            UpdateCanSources();
        }

        /// <summary>
        /// Only the period time can be started, stopped and reset from the main clock controls.
        /// </summary>
        private void UpdateCanSources()
        {
            bool IsPeriodTime = MainClockSource.Data == MainClockSourceEnum.PeriodTime;
            // Period time stopped: start and reset true, stop false. Period time running: only
            // stop true. Timeout or time of day shown: all three false.
            CanStartMainClock.Data = IsPeriodTime && !PeriodTime.Running;
            CanStopMainClock.Data = IsPeriodTime && PeriodTime.Running;
            CanResetMainClock.Data = IsPeriodTime && !PeriodTime.Running;
        }

        #endregion
        #region "Screens"

        /// <summary>
        /// The profile's screens. A new profile has the display screen on and the control screen
        /// off.
        /// </summary>
        public Profile Profile
        {
            get
            {
                return m_oProfile;
            }
        }

        /// <summary>
        /// Whether a screen counts as a display or control screen is decided through these groups'
        /// ScreenTypeIds.
        /// </summary>
        public ProfileScreenTypeGroup DisplayScreenTypeGroup { get; } = new ProfileScreenTypeGroup("Display Screens", cScreenTypeDisplay);

        public ProfileScreenTypeGroup ControlScreenTypeGroup { get; } = new ProfileScreenTypeGroup("Control Screens", cScreenTypeControl);

        public bool ProfileScreenTypeGroupIsControlScreen(ProfileScreenTypeGroup TheGroup)
        {
            return TheGroup == ControlScreenTypeGroup;
        }

        public bool IsControlScreenEnabled()
        {
            foreach (var TheScreen in m_oProfile.Screens)
            {
                // Disabled control screens don't count, and neither do screens of any other type.
                if (TheScreen.Enabled.Value && ControlScreenTypeGroup.ScreenTypeIds.Contains(TheScreen.ScreenTypeId.Value))
                {
                    return true;
                }
            }
            return false;
        }

        private void LoadProfile()
        {
            m_oProfile = new Profile();
            LoadOptionsFile(m_oProfile, cProfileFileName);
            // An empty list, from a first run or an unreadable file, gets the default pair of
            // screens.
            if (m_oProfile.Screens.Count == 0)
            {
                m_oProfile.Screens.Add(NewProfileScreen(cScreenTypeDisplay, true));
                m_oProfile.Screens.Add(NewProfileScreen(cScreenTypeControl, false));
            }
            // Hooked after the defaults are added, so adding them doesn't run ApplyProfile before
            // the constructor calls it.
            m_oProfile.Screens.ListChanged += ProfileScreens_ListChanged;
        }

        private static ProfileScreen NewProfileScreen(string TheScreenTypeId, bool TheEnabled)
        {
            var TheScreen = new ProfileScreen();
            TheScreen.ScreenTypeId.Value = TheScreenTypeId;
            TheScreen.Enabled.Value = TheEnabled;
            return TheScreen;
        }

        /// <summary>
        /// The profile's screens become exactly those given.
        /// </summary>
        public void ReplaceProfileScreens(ReplaceProfileScreenList TheScreens)
        {
            // Unhooked while the list is rebuilt, so ApplyProfile runs once on the finished list
            // rather than after each change in between.
            m_oProfile.Screens.ListChanged -= ProfileScreens_ListChanged;
            m_oProfile.Screens.Clear();
            foreach (var TheReplaceScreen in TheScreens)
            {
                // New screen objects are made, so ApplyProfile closes the windows of the old
                // screens and opens new ones, even where the types match.
                var TheScreen = NewProfileScreen(TheReplaceScreen.ScreenTypeId, TheReplaceScreen.Enabled);
                TheScreen.FormStateMode.Value = TheReplaceScreen.FormStateMode;
                TheScreen.IsMaximized.Value = TheReplaceScreen.IsMaximized;
                TheScreen.IsFullScreen.Value = TheReplaceScreen.IsFullScreen;
                TheScreen.CurrentBounds.Value = TheReplaceScreen.CurrentBounds;
                m_oProfile.Screens.Add(TheScreen);
            }
            m_oProfile.Screens.ListChanged += ProfileScreens_ListChanged;
            ApplyProfile();
        }

        private void ProfileScreens_ListChanged(MD.OptionsModular.BaseOptionList<ProfileScreen> sender)
        {
            ApplyProfile();
        }

        /// <summary>
        /// Opens a window for each enabled screen, closes the windows of screens that are gone or
        /// off, and places each window as its screen says.
        /// </summary>
        private void ApplyProfile()
        {
            bool HasDisplayScreen = false;
            foreach (var TheScreen in m_oProfile.Screens)
            {
                if (!m_oHookedScreens.Contains(TheScreen))
                {
                    m_oHookedScreens.Add(TheScreen);
                    // Enabling or disabling a screen reruns the whole profile, while bounds,
                    // maximised and full-screen changes only re-place that screen's window.
                    TheScreen.Enabled.ValueChanged += (sender, NewValue) => ApplyProfile();
                    TheScreen.IsMaximized.ValueChanged += (sender, NewValue) => PlaceScreenForm(TheScreen);
                    TheScreen.IsFullScreen.ValueChanged += (sender, NewValue) => PlaceScreenForm(TheScreen);
                    TheScreen.CurrentBounds.ValueChanged += (sender, NewValue) => PlaceScreenForm(TheScreen);
                }
                if (TheScreen.Enabled.Value)
                {
                    OpenScreenForm(TheScreen);
                    // Counted from the enabled screens of a display type, whether or not a window
                    // could be made for them.
                    HasDisplayScreen = HasDisplayScreen || DisplayScreenTypeGroup.ScreenTypeIds.Contains(TheScreen.ScreenTypeId.Value);
                }
            }
            // The windows that stay are opened first, so the scoreboard never runs out of windows
            // while the list is replaced.
            foreach (var TheEntry in new List<KeyValuePair<ProfileScreen, Form>>(m_oScreenForms))
            {
                // A window closes when its screen is disabled or is no longer in the profile list.
                if (!TheEntry.Key.Enabled.Value || m_oProfile.Screens.IndexOf(TheEntry.Key) < 0)
                {
                    CloseScreenForm(TheEntry.Key);
                }
            }
            CanShowScoreboard.Data = HasDisplayScreen;
        }

        private void OpenScreenForm(ProfileScreen TheScreen)
        {
            // ApplyProfile calls this for every enabled screen each time it runs, so this check
            // keeps one window per screen.
            if (m_oScreenForms.ContainsKey(TheScreen))
            {
                return;
            }
            Form TheForm = null;
            switch (TheScreen.ScreenTypeId.Value)
            {
                case cScreenTypeDisplay:
                    {
                        TheForm = new frmDisplayScreen(this);
                        break;
                    }
                case cScreenTypeControl:
                    {
                        TheForm = new frmControlScreen(this);
                        break;
                    }
            }
            // An unknown screen type id opens nothing and adds no entry.
            if (TheForm == null)
            {
                return;
            }
            m_oScreenForms.Add(TheScreen, TheForm);
            // Saved bounds make the start position manual so the placement below takes effect;
            // with empty bounds Windows Forms chooses the position.
            if (!TheScreen.CurrentBounds.Value.IsEmpty)
            {
                TheForm.StartPosition = FormStartPosition.Manual;
            }
            PlaceScreenForm(TheScreen);
            // Handlers are attached after the first placement. The closing handler drops the entry
            // and ends the program when no window is left.
            TheForm.FormClosed += (sender, e) => ScreenForm_FormClosed(TheScreen);
            TheForm.ResizeEnd += (sender, e) => RecordScreenFormState(TheScreen);
            TheForm.Resize += (sender, e) => RecordScreenFormState(TheScreen);
            TheForm.Show();
            // Placed again once shown: a window can only be maximised after it is on the screen.
            PlaceScreenForm(TheScreen);
            // Records the state the window ended in; for an interactive screen shown normally,
            // this stores its bounds.
            RecordScreenFormState(TheScreen);
        }

        private void CloseScreenForm(ProfileScreen TheScreen)
        {
            if (m_oScreenForms.TryGetValue(TheScreen, out Form TheForm))
            {
                // The entry goes before Close, so the FormClosed handler finds nothing to remove,
                // but its count check still ends the program if this was the last window. Every
                // window opened here must derive from BaseScoreboardForm for the cast below.
                m_oScreenForms.Remove(TheScreen);
                ((MD.Scoreboard.BaseScoreboardForm)TheForm).IsClosing = true;
                TheForm.Close();
            }
        }

        private void PlaceScreenForm(ProfileScreen TheScreen)
        {
            // Returns when there is no open window or a placement is already under way; the guard
            // also absorbs the bounds and state events raised by the placing below.
            if (!m_oScreenForms.TryGetValue(TheScreen, out Form TheForm) || m_PlacingScreenForm)
            {
                return;
            }
            m_PlacingScreenForm = true;
            var TheScoreboardForm = (MD.Scoreboard.BaseScoreboardForm)TheForm;
            TheScoreboardForm.CodeResizing = true;
            // Restored first, so the bounds below apply to a normal window and a maximised one can
            // be maximised again.
            TheForm.WindowState = FormWindowState.Normal;
            TheForm.FormBorderStyle = TheScreen.IsFullScreen.Value ? FormBorderStyle.None : FormBorderStyle.Sizable;
            if (!TheScreen.CurrentBounds.Value.IsEmpty)
            {
                TheForm.Bounds = TheScreen.CurrentBounds.Value;
            }
            if (TheScreen.IsFullScreen.Value)
            {
                // Full screen fills the whole monitor that holds the window and takes precedence
                // over maximised. Bounds saved on a second monitor fill that monitor, with the
                // frame removed.
                TheForm.Bounds = System.Windows.Forms.Screen.FromRectangle(TheForm.Bounds).Bounds;
            }
            else if (TheScreen.IsMaximized.Value)
            {
                TheForm.WindowState = FormWindowState.Maximized;
                // Without a window manager a form can't be maximised, so it is then given the
                // monitor's working area itself.
                if (TheForm.WindowState == FormWindowState.Normal)
                {
                    TheForm.Bounds = System.Windows.Forms.Screen.FromRectangle(TheForm.Bounds).WorkingArea;
                }
            }
            TheScoreboardForm.CodeResizing = false;
            m_PlacingScreenForm = false;
        }

        /// <summary>
        /// Where the user moves or sizes an interactive window is kept in its screen.
        /// </summary>
        private void RecordScreenFormState(ProfileScreen TheScreen)
        {
            // Only Interactive screens record state; other screens keep the bounds their profile
            // gives them.
            if (m_PlacingScreenForm || !m_oScreenForms.TryGetValue(TheScreen, out Form TheForm) || TheScreen.FormStateMode.Value != MD.Scoreboard.FormState.FormStateModeEnum.Interactive)
            {
                return;
            }
            // Setting the screen's values below fires their change events; with the flag set,
            // PlaceScreenForm returns instead of moving the window again.
            m_PlacingScreenForm = true;
            if (TheForm.WindowState == FormWindowState.Maximized)
            {
                // A full-screen window reading Maximized isn't marked maximised, so the
                // full-screen setting stays in charge.
                TheScreen.IsMaximized.Value = !TheScreen.IsFullScreen.Value;
            }
            // Mono under a window manager reads Normal for a while after maximising, with the frame
            // in Bounds, so only a window that no longer covers its working area was restored.
            else if (TheScreen.IsMaximized.Value && !TheForm.Bounds.Contains(System.Windows.Forms.Screen.FromRectangle(TheForm.Bounds).WorkingArea))
            {
                TheScreen.IsMaximized.Value = false;
            }
            // Bounds are kept only for a normal window, so the restore size survives maximising.
            // Dragging a window to 100,100 at 800 by 600 stores that rectangle, which is saved
            // with the profile when the last window closes.
            if (TheForm.WindowState == FormWindowState.Normal && !TheScreen.IsMaximized.Value && !TheScreen.IsFullScreen.Value)
            {
                TheScreen.CurrentBounds.Value = TheForm.Bounds;
            }
            m_PlacingScreenForm = false;
        }

        private void ScreenForm_FormClosed(ProfileScreen TheScreen)
        {
            // Also reached for windows the user closes and those closed through FormClosing; a
            // window already removed by CloseScreenForm leaves the dictionary unchanged.
            m_oScreenForms.Remove(TheScreen);
            if (m_oScreenForms.Count == 0)
            {
                // Last window gone: the helpers are disposed, options and profile are saved with
                // the final window bounds, and ExitThread ends the application context's message
                // loop.
                m_oScoreBannerManager.Dispose();
                m_oDataOutputWriter.Dispose();
                m_oSounds.Dispose();
                SaveOptions();
                m_oWebRemoteServerManager.Dispose();
                m_oVideoPlayerController.Dispose();
                ExitThread();
            }
        }

        /// <summary>
        /// Closing one screen closes the scoreboard. With Confirm on, the user is asked first and
        /// can cancel.
        /// </summary>
        public void FormClosing(ref bool Cancel, bool Confirm)
        {
            // With Confirm false every window closes with no question; setting Cancel tells the
            // calling window to stay open.
            if (Confirm && MessageBox.Show("Are you sure you want to close the scoreboard?", "Close Scoreboard", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                Cancel = true;
                UIHelper.RestoreFocus(Form.ActiveForm);
                return;
            }
            // Copied because each window's FormClosed handler removes its entry while the closes
            // run.
            var TheForms = new List<Form>(m_oScreenForms.Values);
            // Every window is flagged IsClosing before any close is queued.
            foreach (var TheForm in TheForms)
            {
                ((MD.Scoreboard.BaseScoreboardForm)TheForm).IsClosing = true;
            }
            // Closes are queued with BeginInvoke rather than called directly, so they run after
            // the current closing event returns; disposed windows are skipped. The last close
            // triggers the shutdown in ScreenForm_FormClosed.
            foreach (var TheForm in TheForms)
            {
                if (!TheForm.IsDisposed && !TheForm.Disposing)
                {
                    TheForm.BeginInvoke(new MethodInvoker(TheForm.Close));
                }
            }
        }

        #endregion
        #region "Dialogs"

        public void ShowOptions(FormWrapper owner)
        {
            ShowOptions(owner, frmOptions.OptionsTabEnum.None);
        }

        /// <summary>
        /// One options dialog at a time. It edits a copy of the options; Apply and OK put the copy
        /// in force, Cancel leaves the options as they were.
        /// </summary>
        public void ShowOptions(FormWrapper owner, frmOptions.OptionsTabEnum TheTab)
        {
            // A second request reuses the open dialog and only switches its tab.
            if (m_oOptionsForm != null)
            {
                m_oOptionsForm.SwitchToTab(TheTab);
                m_oOptionsForm.Activate();
                return;
            }
            var TheForm = new frmOptions();
            TheForm.Scoreboard = this;
            // Only the options are copied; the non-saved options and the banner config are handed
            // over as the objects held here.
            TheForm.Options = (ScoreboardOptions)m_oOptions.Copy();
            TheForm.NonSavedOptions = m_oNonSavedOptions;
            TheForm.ScoreBannerConfig = m_oScoreBannerConfig;
            m_oOptionsForm = TheForm;
            // The first callback serves Apply and can run many times. The second runs when the
            // dialog ends, applies on OK and clears m_oOptionsForm so a new dialog can open.
            TheForm.ShowAndExecute(owner, () => ApplyNewOptions(TheForm.Options), () =>
            {
                if (TheForm.DialogResult == DialogResult.OK)
                {
                    ApplyNewOptions(TheForm.Options);
                }
                m_oOptionsForm = null;
                UIHelper.RestoreFocus(owner?.Owner);
            });
            TheForm.SwitchToTab(TheTab);
            TheForm.DoPostShowActions(new ShowOptionsInfo());
        }

        public void ShowHelp(FormWrapper owner)
        {
            frmHelp.ShowHelp(owner, this);
        }

        /// <summary>
        /// Asks the user which older program's options to import; null where none is chosen.
        /// </summary>
        public IOptionsUpgrader PromptToUpgradeOptions(OptionsUpgradePrompt.UpgradeModeEnum TheMode, IWin32Window owner)
        {
            // Offers three upgraders, and the prompt's choice among them is returned.
            return OptionsUpgradePrompt.PromptToUpgradeOptions(TheMode, owner, new IOptionsUpgrader[] { new OptionsUpgraderFutsalProV2(), new OptionsUpgraderMultisportStandardV2(), new OptionsUpgraderRugbyStandardV2() });
        }

        #endregion
        #region "Registration"

        public RegMain RegistrationMain
        {
            get
            {
                return m_oRegistrationMain;
            }
        }

        public RegMain.FeatureStateReturn RegistrationFeatureEnable(LicensedFeatureTypeEnum TheFeature, IWin32Window owner)
        {
            // The feature is named in words: "ControlScreen" becomes "Control Screen".
            return m_oRegistrationMain.FeatureEnable(System.Text.RegularExpressions.Regex.Replace(TheFeature.ToString(), "(\\B[A-Z])", " $1"), owner);
        }

        public void ShowPurchaseInfo(IWin32Window owner)
        {
            m_oRegistrationMain.ShowPurchaseInfo(owner);
        }

        /// <summary>
        /// Screens register themselves here. The scoreboard holds no strong reference to a screen
        /// control, and nothing in this program looks them up again, so nothing is kept.
        /// </summary>
        public void RegisterWeakReference(object TheObject)
        {
        }

        #endregion
    }
}
