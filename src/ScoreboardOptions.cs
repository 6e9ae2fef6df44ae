/*
 * Holds every saved scoreboard setting as a public option object, each created with its default in
 * the constructor and then linked through the base class's LinkChildren. Two pieces of wiring are
 * added on top. First, the five score-change integers report any change through one
 * ScoreChangeValueChanged event. Second, each key option that GetAllOptions<KeyOption> returns
 * gets the reserved keys of m_aDisallowedKeys added to its DisallowedKeys. Because video queues
 * can appear after construction, that second step runs again whenever the video queue list
 * changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MD.OptionsModular;

namespace Multisport_Scoreboard_Pro
{
    /// <summary>
    /// The scoreboard's saved options. A new install gets the defaults of the older Multisport
    /// Scoreboard Standard (v2) where it had the same setting, the values the designer files show
    /// where it had none, and otherwise no key, empty text or off. Licensed features start off.
    /// </summary>
    public class ScoreboardOptions : BaseOptionObject
    {
        #region "Events"

        /// <summary>
        /// Raised when any of ScoreChange1Value to ScoreChange5Value changes.
        /// </summary>
        public event EventHandler ScoreChangeValueChanged;

        #endregion
        #region "Disallowed Keys"

        /// <summary>
        /// The keys that v2 kept for itself (see the upgraders' DisallowedKeys): help (F1),
        /// options (F2), the digits and keys used to type into the LED displays, and the keys
        /// Windows and the dialogs use. Left and Right are not among them, because v3 gives them
        /// to possession.
        /// </summary>
        private static readonly Keys[] m_aDisallowedKeys = new Keys[]
        {
            Keys.Escape, Keys.F1, Keys.F2, Keys.F10, Keys.F11, Keys.Capital, Keys.Tab, Keys.Menu,
            Keys.Oemplus, Keys.OemMinus, Keys.Return, Keys.Subtract, Keys.Add, Keys.OemPeriod,
            Keys.Decimal, Keys.NumLock, Keys.Scroll, Keys.LWin, Keys.RWin, Keys.Apps,
            Keys.D0, Keys.D1, Keys.D2, Keys.D3, Keys.D4, Keys.D5, Keys.D6, Keys.D7, Keys.D8, Keys.D9,
            Keys.NumPad0, Keys.NumPad1, Keys.NumPad2, Keys.NumPad3, Keys.NumPad4,
            Keys.NumPad5, Keys.NumPad6, Keys.NumPad7, Keys.NumPad8, Keys.NumPad9,
            Keys.Up, Keys.Down, Keys.OemSemicolon, Keys.Space
        };

        #endregion
        #region "Creation"

        /// <summary>
        /// Every member is created here, so a new instance never has a null member.
        /// </summary>
        public ScoreboardOptions()
        {
            // Teams
            Team1 = new TeamOptions("Home Team");
            // The constructor argument is the team's default name.
            Team2 = new TeamOptions("Visitor Team");

            // Keys: clock
            KeyPeriodClockStart = new KeyOption(Keys.S);
            // Keys.None is the default here and below for actions that start with no key of their
            // own.
            KeyPeriodClockStop = new KeyOption(Keys.None);
            KeyPeriodClockReset = new KeyOption(Keys.R);
            KeyShowGameClockTimeOfDay = new KeyOption(Keys.C);
            // Pause starts the first timeout by default, and the second timeout has no key.
            KeyTimeout1 = new KeyOption(Keys.Pause);
            KeyTimeout2 = new KeyOption(Keys.None);

            // Keys: team 1. The five score-change slots are, in order, ChangeValue1, Plus3, Plus2,
            // Plus1 and Minus1.
            KeyTeam1ScoreChangeValue1 = new KeyOption(Keys.J);
            // By default team 1 uses PageUp, Home and Insert, and team 2 uses PageDown, End and
            // Delete, one column of the six-key block for each team.
            KeyTeam1ScorePlus3 = new KeyOption(Keys.PageUp);
            KeyTeam1ScorePlus2 = new KeyOption(Keys.Home);
            KeyTeam1ScorePlus1 = new KeyOption(Keys.Insert);
            KeyTeam1ScoreMinus1 = new KeyOption(Keys.U);
            KeyTeam1FoulsPlus1 = new KeyOption(Keys.None);
            KeyTeam1FoulsMinus1 = new KeyOption(Keys.None);

            // Keys: team 2
            KeyTeam2ScoreChangeValue1 = new KeyOption(Keys.K);
            KeyTeam2ScorePlus3 = new KeyOption(Keys.PageDown);
            KeyTeam2ScorePlus2 = new KeyOption(Keys.End);
            KeyTeam2ScorePlus1 = new KeyOption(Keys.Delete);
            KeyTeam2ScoreMinus1 = new KeyOption(Keys.I);
            KeyTeam2FoulsPlus1 = new KeyOption(Keys.None);
            KeyTeam2FoulsMinus1 = new KeyOption(Keys.None);

            // Keys: period and possession
            KeyPeriodPlus1 = new KeyOption(Keys.P);
            KeyPeriodMinus1 = new KeyOption(Keys.None);
            // Left and Right must stay out of m_aDisallowedKeys, or DisallowKeys would list them
            // as disallowed on these same two options.
            KeyPossessionTeam1 = new KeyOption(Keys.Left);
            KeyPossessionTeam2 = new KeyOption(Keys.Right);
            KeyPossessionNone = new KeyOption(Keys.None);

            // Keys: other
            KeyClearValue = new KeyOption(Keys.Back);
            KeyNewGame = new KeyOption(Keys.N);
            KeyResetTeamFouls = new KeyOption(Keys.None);
            KeyBuzzerSound = new KeyOption(Keys.B);
            KeyShowScoreboard = new KeyOption(Keys.A);
            KeyShowCorrectionScreen = new KeyOption(Keys.None);
            KeyDebounce = new KeyDebounceOption();

            // Game setup
            ScoreChange1Value = new IntegerOption(5);
            ScoreChange2Value = new IntegerOption(3);
            ScoreChange3Value = new IntegerOption(2);
            ScoreChange4Value = new IntegerOption(1);
            ScoreChange5Value = new IntegerOption(-1);
            UsePossession = new BooleanOption(true);
            UseFouls = new BooleanOption(true);
            UsePeriod = new BooleanOption(true);
            // PeriodStringSource shows the overtime indicator only while the period is strictly
            // greater than this value and the indicator isn't empty. With the defaults of 1 and
            // "", period 2 still shows as "2"; setting the indicator to "OT" would make it show
            // "OT".
            NumberOfRegularPeriodsInGame = new IntegerOption(1);
            OvertimePeriodIndicator = new StringOption("");
            // The defaults are periods of 20 minutes and timeouts of 30 seconds and one minute.
            TimePeriodLength = new TimeSpanOption(new TimeSpan(0, 20, 0));
            TimeTimeout1 = new TimeSpanOption(new TimeSpan(0, 0, 30));
            TimeTimeout2 = new TimeSpanOption(new TimeSpan(0, 1, 0));
            // Count down from TimePeriodLength by default.
            PeriodClockDirection = new ClockDirectionOption(MD.Timing.TimeKeeper.CountDirectionEnum.Down);

            // Text
            TextPeriod = new StringOption("Period");
            TextFouls = new StringOption("Fouls");
            TextScore = new StringOption("Score");
            TextPossession = new StringOption("Possession");
            TextPeriodTime = new StringOption("");

            // Fonts
            FontTeam1 = new FontOption(new Font("Arial", 49f, FontStyle.Bold | FontStyle.Underline));
            FontTeam2 = new FontOption(new Font("Arial", 49f, FontStyle.Bold | FontStyle.Underline));
            FontScoreboardTitle = new FontOption(new Font("Microsoft Sans Serif", 12f));
            FontOtherFieldHeaders = new FontOption(new Font("Arial", 33f, FontStyle.Bold | FontStyle.Underline));

            // Colors
            ColorBackground = new ColorOption(Color.Green);
            ColorNumberBackground = new ColorOption(Color.Black);
            ColorTeam1Name = new ColorOption(Color.White);
            ColorTeam2Name = new ColorOption(Color.White);
            ColorTextAndBorders = new ColorOption(Color.White);
            ColorPeriodClock = new ColorOption(Color.Red);
            ColorScores = new ColorOption(Color.Orange);
            ColorPeriod = new ColorOption(Color.Red);
            ColorFouls = new ColorOption(Color.Orange);
            ColorPossessionOn = new ColorOption(Color.Orange);
            ColorPossessionOff = new ColorOption(Color.Green);
            // The highlight of the selected element is off by default. The orange color and the
            // thickness of 3 take effect only once it is turned on.
            SelectedElementDisplayScreenEnabled = new BooleanOption(false);
            SelectedElementDisplayScreenColor = new ColorOption(Color.Orange);
            SelectedElementDisplayScreenThickness = new IntegerOption(3);

            // Screen configuration and pictures
            DigitType = new DigitTypeOption(MD.LED.LEDTypeEnum.Segments);
            TopDisplayContent = new ContentDisplayOption();
            TopDisplayContent.Message.DefaultValue = "Field Name";
            // Setting DefaultValue on its own doesn't change the current Message. ResetToDefault
            // copies the new default into it, so a new install shows "Field Name".
            TopDisplayContent.Message.ResetToDefault();
            PictureScoreboardLogo = new PictureOption();
            PictureBackgroundPictureDisplayScreen = new PictureOption();
            PictureTopLeftPicture = new PictureOption();
            PictureTopRightPicture = new PictureOption();
            // While this is false, ScoreBannerManager.ApplyOptions closes the banner window or
            // doesn't open it.
            ShowScoreBanner = new BooleanOption(false);
            ScoreBanner = new MD.ScoreBanner.ScoreBannerOption();

            // Videos
            VideosEnabled = new BooleanOption(false);
            // VideoPlayer has to exist before its VideoQueues.ListChanged is subscribed a few
            // lines below.
            VideoPlayer = new VideoPlayerOption();

            // Sounds: an empty path plays the program's own sound.
            SoundBuzzer = new StringOption("");
            SoundEndOfPeriod = new StringOption("");
            SoundEndOfTimeout = new StringOption("");

            // Data output
            DataOutput = new DataOutputOption();

            // Other
            ShowIntroScreenAtStartup = new BooleanOption(true);
            ConfirmNewGame = new BooleanOption(true);
            // By default, resetting the period time and the team fouls ask for no confirmation,
            // while a new game and closing the scoreboard do.
            ConfirmPeriodTimeReset = new BooleanOption(false);
            ConfirmResetTeamFouls = new BooleanOption(false);
            ConfirmCloseScoreboard = new BooleanOption(true);

            // All five options share one handler, so a listener can't tell which slot changed and
            // has to read all five again.
            ScoreChange1Value.ValueChanged += ScoreChangeValue_ValueChanged;
            ScoreChange2Value.ValueChanged += ScoreChangeValue_ValueChanged;
            ScoreChange3Value.ValueChanged += ScoreChangeValue_ValueChanged;
            ScoreChange4Value.ValueChanged += ScoreChangeValue_ValueChanged;
            ScoreChange5Value.ValueChanged += ScoreChangeValue_ValueChanged;

            // Video queues come and go (added by the user, an import or a load), so their
            // trigger keys are given the disallowed keys whenever the list changes.
            VideoPlayer.VideoQueues.ListChanged += VideoQueues_ListChanged;

            // Every member is assigned before this call and before DisallowKeys.
            LinkChildren();
            // DisallowKeys runs only here and when the video queue list changes. A key option
            // created after this point, other than through a queue change, would not get the
            // reserved keys.
            DisallowKeys();
        }

        #endregion
        #region "Event Handlers"

        private void ScoreChangeValue_ValueChanged(BaseOptionValue<int> sender, int NewValue)
        {
            // The sender option and its new value are dropped. Listeners get these options as
            // sender and EventArgs.Empty.
            ScoreChangeValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private void VideoQueues_ListChanged(BaseOptionList<VideoPlayerOptionVideoQueue> sender)
        {
            // This runs over every key option again, not only the new queue's. The IsKeyDisallowed
            // check keeps the repeated run from adding any key twice.
            DisallowKeys();
        }

        /// <summary>
        /// Gives every key option of these options the keys that no action may take.
        /// </summary>
        private void DisallowKeys()
        {
            // Each run checks all 44 keys of m_aDisallowedKeys against every key option returned.
            foreach (var TheKeyOption in GetAllOptions<KeyOption>())
            {
                foreach (var TheKey in m_aDisallowedKeys)
                {
                    if (!TheKeyOption.IsKeyDisallowed(TheKey))
                    {
                        // Keys are only ever added here, never removed. A key already present in
                        // an option's DisallowedKeys stays there even if it is later taken out of
                        // m_aDisallowedKeys.
                        TheKeyOption.DisallowedKeys.Add(TheKey);
                    }
                }
            }
        }

        #endregion

        // Teams
        public TeamOptions Team1;
        /// <summary>
        /// ScoreBannerManager shows each team's Name and Logo on the banner.
        /// </summary>
        public TeamOptions Team2;

        // Keys: clock
        public KeyOption KeyPeriodClockStart;
        public KeyOption KeyPeriodClockStop;
        public KeyOption KeyPeriodClockReset;
        public KeyOption KeyShowGameClockTimeOfDay;
        /// <summary>
        /// Pause is the default of this key.
        /// </summary>
        public KeyOption KeyTimeout1;
        public KeyOption KeyTimeout2;

        // Keys: team 1
        public KeyOption KeyTeam1ScoreChangeValue1;
        public KeyOption KeyTeam1ScorePlus3;
        public KeyOption KeyTeam1ScorePlus2;
        public KeyOption KeyTeam1ScorePlus1;
        public KeyOption KeyTeam1ScoreMinus1;
        public KeyOption KeyTeam1FoulsPlus1;
        public KeyOption KeyTeam1FoulsMinus1;

        // Keys: team 2
        public KeyOption KeyTeam2ScoreChangeValue1;
        public KeyOption KeyTeam2ScorePlus3;
        public KeyOption KeyTeam2ScorePlus2;
        public KeyOption KeyTeam2ScorePlus1;
        public KeyOption KeyTeam2ScoreMinus1;
        public KeyOption KeyTeam2FoulsPlus1;
        public KeyOption KeyTeam2FoulsMinus1;

        // Keys: period and possession
        public KeyOption KeyPeriodPlus1;
        public KeyOption KeyPeriodMinus1;
        /// <summary>
        /// The defaults are Left and Right, which m_aDisallowedKeys leaves free.
        /// </summary>
        public KeyOption KeyPossessionTeam1;
        public KeyOption KeyPossessionTeam2;
        public KeyOption KeyPossessionNone;

        // Keys: other
        public KeyOption KeyClearValue;
        public KeyOption KeyNewGame;
        public KeyOption KeyResetTeamFouls;
        public KeyOption KeyBuzzerSound;
        public KeyOption KeyShowScoreboard;
        public KeyOption KeyShowCorrectionScreen;
        public KeyDebounceOption KeyDebounce;

        // Game setup
        public IntegerOption ScoreChange1Value;
        /// <summary>
        /// The fields can be reassigned. ScoreChangeValueChanged is wired only to the five objects
        /// made in the constructor, so an option assigned here later wouldn't raise it.
        /// </summary>
        public IntegerOption ScoreChange2Value;
        public IntegerOption ScoreChange3Value;
        public IntegerOption ScoreChange4Value;
        public IntegerOption ScoreChange5Value;
        public BooleanOption UsePossession;
        public BooleanOption UseFouls;
        public BooleanOption UsePeriod;
        /// <summary>
        /// PeriodStringSource reads this value and follows its ValueChanged.
        /// </summary>
        public IntegerOption NumberOfRegularPeriodsInGame;
        /// <summary>
        /// An empty value means the period number is always shown, even past the regular periods.
        /// </summary>
        public StringOption OvertimePeriodIndicator;
        public TimeSpanOption TimePeriodLength;
        public TimeSpanOption TimeTimeout1;
        public TimeSpanOption TimeTimeout2;
        /// <summary>
        /// The default is to count down.
        /// </summary>
        public ClockDirectionOption PeriodClockDirection;

        // Text
        public StringOption TextPeriod;
        public StringOption TextFouls;
        public StringOption TextScore;
        public StringOption TextPossession;
        /// <summary>
        /// The default is empty text, unlike the other headers.
        /// </summary>
        public StringOption TextPeriodTime;

        // Fonts
        public FontOption FontTeam1;
        public FontOption FontTeam2;
        public FontOption FontScoreboardTitle;
        public FontOption FontOtherFieldHeaders;

        // Colors
        public ColorOption ColorBackground;
        public ColorOption ColorNumberBackground;
        public ColorOption ColorTeam1Name;
        public ColorOption ColorTeam2Name;
        public ColorOption ColorTextAndBorders;
        public ColorOption ColorPeriodClock;
        public ColorOption ColorScores;
        public ColorOption ColorPeriod;
        public ColorOption ColorFouls;
        public ColorOption ColorPossessionOn;
        public ColorOption ColorPossessionOff;
        public BooleanOption SelectedElementDisplayScreenEnabled;
        public ColorOption SelectedElementDisplayScreenColor;
        public IntegerOption SelectedElementDisplayScreenThickness;

        // Screen configuration and pictures
        public DigitTypeOption DigitType;
        /// <summary>
        /// Its Message is also the score banner's title.
        /// </summary>
        public ContentDisplayOption TopDisplayContent;
        /// <summary>
        /// The score banner loads this file again only when the path changes. An empty path shows
        /// no picture.
        /// </summary>
        public PictureOption PictureScoreboardLogo;
        public PictureOption PictureBackgroundPictureDisplayScreen;
        public PictureOption PictureTopLeftPicture;
        public PictureOption PictureTopRightPicture;
        /// <summary>
        /// ScoreBannerManager.ApplyOptions checks this first, before anything else on the banner.
        /// </summary>
        public BooleanOption ShowScoreBanner;
        /// <summary>
        /// This is handed to ScoreBannerForm.ApplyOptions each time the banner's options are
        /// applied.
        /// </summary>
        public MD.ScoreBanner.ScoreBannerOption ScoreBanner;

        // Videos
        public BooleanOption VideosEnabled;
        public VideoPlayerOption VideoPlayer;

        // Sounds
        public StringOption SoundBuzzer;
        public StringOption SoundEndOfPeriod;
        /// <summary>
        /// As with the other sounds, an empty path plays the program's own sound.
        /// </summary>
        public StringOption SoundEndOfTimeout;

        // Data output
        public DataOutputOption DataOutput;

        // Other
        public BooleanOption ShowIntroScreenAtStartup;
        public BooleanOption ConfirmNewGame;
        public BooleanOption ConfirmPeriodTimeReset;
        public BooleanOption ConfirmResetTeamFouls;
        /// <summary>
        /// The default is true, so closing the scoreboard asks first.
        /// </summary>
        public BooleanOption ConfirmCloseScoreboard;
    }
}
