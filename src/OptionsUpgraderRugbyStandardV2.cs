/*
 * Copies a user's settings from an older rugby scoreboard program, kept under the per-user VB
 * program-settings registry area, into the current scoreboard's option objects.
 * InsertPreviousVersionOptions is the only entry point, and it acts only when
 * CanUpgradeFromPreviousVersion finds the older registry key. It then runs three passes in a fixed
 * order: scoreboard options (keys, colors, times, pictures, videos, screens), web remote options,
 * then score banner options. Each pass builds an OptionStore, seeds it with default values, calls
 * LoadFromRegistry with an older section name, and reads typed values back out of that store.
 * Every key assignment goes through InsertKey. Licensed features are switched on only when they
 * are already on or the registration prompt returns Enable.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MD.Common;
using MD.HttpRemote2;
using MD.LED;
using MD.NetworkScoreboard;
using MD.Options;
using MD.OptionsModular;
using MD.Registration;
using MD.Scoreboard;
using MD.ScoreBanner;
using MD.Timing;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;
using Multisport_Scoreboard_Pro.My;

namespace Multisport_Scoreboard_Pro
{

    /// <summary>
    /// Upgrader for the older rugby program. It holds no instance state besides constants, so every
    /// call reads the registry again and builds fresh option stores.
    /// </summary>
    internal class OptionsUpgraderRugbyStandardV2 : IOptionsUpgrader
    {

        /// <summary>
        /// Registry section and value names of the older program.
        /// </summary>
        private const string cProgramName = "Rugby Scoreboard Standard";

        /// <summary>
        /// Separate registry section that holds the score banner's display-order indices,
        /// shown-field flags, mirror and always-on-top settings; read by
        /// GetV2ScoreBannerMainOptions.
        /// </summary>
        private const string cProgramNameScoreBannerDisplayOrder = "Rugby Scoreboard Standard - Score Banner - Display Order";

        /// <summary>
        /// Separate registry section that holds the score banner's colors; read by
        /// GetV2ScoreBannerColorOptions.
        /// </summary>
        private const string cProgramNameScoreBannerColors = "Rugby Scoreboard Standard - Score Banner - Colors";

        /// <summary>
        /// Names prefixed cK are key assignments in the main section. They are added with KeyAdd
        /// and read back through the store's indexer as Keys values.
        /// </summary>
        private const string cKStartStopClock = "StartStopClock";

        private const string cKResetClock = "ResetClock";

        private const string cKSGameClockSwitch = "GameClockSwitch";

        private const string cKBuzzer = "Buzzer";

        private const string cKClearValue = "ClearValue";

        private const string cKScoreHomePlus1 = "ScoreHomePlus1";

        private const string cKScoreHomePlus2 = "ScoreHomePlus2";

        private const string cKScoreHomePlus3 = "ScoreHomePlus3";

        private const string cKScoreHomePlus5 = "ScoreHomePlus5";

        private const string cKScoreHomeMinus1 = "ScoreHomeMinus1";

        private const string cKScoreVisitorPlus1 = "ScoreVisitorPlus1";

        private const string cKScoreVisitorPlus2 = "ScoreVisitorPlus2";

        private const string cKScoreVisitorPlus3 = "ScoreVisitorPlus3";

        private const string cKScoreVisitorPlus5 = "ScoreVisitorPlus5";

        private const string cKScoreVisitorMinus1 = "ScoreVisitorMinus1";

        private const string cKPeriodPlus1 = "PeriodPlus1";

        private const string cKNewGame = "NewGame";

        private const string cKTimeOut = "TimeOut";

        private const string cKVideo1 = "Video1";

        private const string cKVideo2 = "Video2";

        private const string cKVideo3 = "Video3";

        private const string cKShowScoreboard = "ShowScoreboard";

        /// <summary>
        /// Names prefixed cC are colors in the main section, added with ColorAdd and read with
        /// get_Color.
        /// </summary>
        private const string cCFormBackground = "FormBackground";

        private const string cCNumberBackground = "NumberBackground";

        private const string cCPeriod = "Period";

        private const string cCScores = "Scores";

        private const string cCText = "Text";

        private const string cCPeriodTime = "PeriodTime";

        private const string cCShots = "Shots";

        private const string cCCk = "Ck";

        private const string cCSaves = "Saves";

        private const string cCSelectedElement = "SelectedElement";

        /// <summary>
        /// The string value is the exact name looked up in the older section, so it has to stay as
        /// written even though it differs from the constant's name.
        /// </summary>
        private const string cTSelectedThickness = "SelectedThicknes";

        private const string cTTeamNameHome = "TeamNameHome";

        private const string cTTeamNameVisitor = "TeamNameVisitor";

        private const string cTTitle = "Title";

        private const string cTPeriodHalf = "PeriodHalf";

        /// <summary>
        /// Screen-visibility flags are stored as text; a screen counts as shown only when Val of
        /// the text is exactly 1.
        /// </summary>
        private const string cTShowDisplayScreen = "ShowDisplayScreen";

        /// <summary>
        /// The same text also appears as a literal in GetV2ScoreboardOptions and
        /// InsertV2ScoreboardScreens, so renaming the stored value means changing those places too.
        /// </summary>
        private const string cTShowControlScreen = "ShowControlScreen";

        /// <summary>
        /// Also used as a literal in GetV2ScoreboardOptions and InsertV2ScoreboardOptions; a rename
        /// has to change all three places.
        /// </summary>
        private const string cTShowScoreBannerScreen = "ShowScoreBannerScreen";

        private const string cTShowPeriod = "ShowPeriod";

        private const string cTPeriodLength = "PeriodLength";

        private const string cTTimeOutLength = "TimeOutLength";

        private const string cTDuplicateKeyDelay = "DuplicateKeyDelay";

        private const string cTShowHelpAfterSplash = "ShowHelpAfterSplash";

        /// <summary>
        /// Clock direction for the period clock, added with ClockDirectionAdd and read with
        /// get_ClockDirection.
        /// </summary>
        private const string cDPeriodDirection = "PeriodDirection";

        private const string cTSaveWindowState = "SaveWindowState";

        /// <summary>
        /// Holds text that ScoreboardTopTextToEnum parses into ScoreboardTopEnum. Its seeded
        /// default is "0", which parses to Title.
        /// </summary>
        private const string cTScoreboardTop = "ScoreboardTop";

        private const string cTKeyDebounceEnabled = "KeyDebounceEnabled";

        /// <summary>
        /// Text value that becomes ScoreChange1Value, the amount applied by the key taken from the
        /// older "plus 5" setting. Its seeded default is "5".
        /// </summary>
        private const string cTScoreIncrement1Value = "ScoreIncrement1Value";

        private const string cPTeamLogoHome = "TeamLogoHome";

        private const string cPTeamLogoVisitor = "TeamLogoVisitor";

        private const string cPScoreboard = "ScoreboardPicture";

        private const string cPBackgroundPicture = "BackgroundPicture";

        private const string cPScoreboardBanner = "ScoreboardBanner";

        /// <summary>
        /// LED digit style. It is copied only when it appears in UIHelper.AllowedDigitTypes.
        /// </summary>
        private const string cDDigitType = "DigitType";

        /// <summary>
        /// These share their text with cKVideo1 to cKVideo3, but they are added through MediaAdd
        /// and read with get_Media, so they carry video file paths rather than keys.
        /// </summary>
        private const string cMVideo1 = "Video1";

        private const string cMVideo2 = "Video2";

        private const string cMVideo3 = "Video3";

        /// <summary>
        /// Web remote settings live in the main section cProgramName, but GetV2WebRemoteOptions
        /// loads them into their own store.
        /// </summary>
        private const string cTRemoteUsername = "RemoteUsername";

        private const string cTRemotePassword = "RemotePassword";

        private const string cTRemotePortAuto = "RemotePortAuto";

        private const string cTRemotePortAutoPreferred = "RemotePortAutoPreferred";

        private const string cTRemotePort = "RemotePort";

        /// <summary>
        /// Also used as the literal "RemoteRunning" in GetV2WebRemoteOptions and
        /// InsertV2WebRemoteOptions.
        /// </summary>
        private const string cTRemoteRunning = "RemoteRunning";

        /// <summary>
        /// Names prefixed SBcC are score banner colors, read from the cProgramNameScoreBannerColors
        /// section.
        /// </summary>
        private const string SBcCBackground = "Background";

        private const string SBcCChromaKeyBackground = "ChromaKeyBackground";

        private const string SBcCSeparators = "Separators";

        private const string SBcCTitleForecolor = "TitleForecolor";

        private const string SBcCPeriodForecolor = "PeriodForecolor";

        private const string SBcCPeriodBackcolor = "PeriodBackcolor";

        private const string SBcCTimeForecolor = "TimeForecolor";

        private const string SBcCTimeBackcolor = "TimeBackcolor";

        private const string SBcCNameForecolorHome = "NameForecolorHome";

        private const string SBcCNameBackcolorHome = "NameBackcolorHome";

        private const string SBcCScoreForecolorHome = "ScoreForecolorHome";

        private const string SBcCScoreBackcolorHome = "ScoreBackcolorHome";

        private const string SBcCNameForecolorVisitor = "NameForecolorVisitor";

        private const string SBcCNameBackcolorVisitor = "NameBackcolorVisitor";

        private const string SBcCScoreForecolorVisitor = "ScoreForecolorVisitor";

        private const string SBcCScoreBackcolorVisitor = "ScoreBackcolorVisitor";

        /// <summary>
        /// Position indices for banner elements, stored as numeric text; they are converted with
        /// Val and rounded to int when copied.
        /// </summary>
        private const string cTTITeamLogo = "TeamIndexTeamLogo";

        private const string cTTITeamName = "TeamIndexTeamName";

        private const string cTTITeamScore = "TeamIndexTeamScore";

        private const string cTMIScoreboardLogo = "MainIndexScoreboardLogo";

        private const string cTMITeamHome = "MainIndexTeamHome";

        private const string cTMITeamVisitor = "MainIndexTeamVisitor";

        private const string cTMIPeriod = "MainIndexPeriod";

        private const string cTMIPeriodTime = "MainIndexPeriodTime";

        private const string cTMIShotClock = "MainIndexShotClock";

        private const string cTMIDownAndDistance = "MainIndexDownAndDistance";

        /// <summary>
        /// Flags stored as numeric text, where only a value of exactly 1 counts as true.
        /// </summary>
        private const string cTMirrorTeamDisplayOrder = "MirrorTeamDisplayOrder";

        private const string cTAlwaysOnTop = "AlwaysOnTop";

        private const string cTShownFieldsTitle = "ShownFieldsTitle";

        private const string cTShownFieldsTOLs = "ShownFieldsTOLs";

        /// <summary>
        /// Converts the stored top-of-scoreboard text to the enum with Enum.Parse, which is
        /// case-sensitive and accepts member names or numeric text. Null, empty or unknown names
        /// throw, and any exception yields Title. Numeric text outside the members, such as "7",
        /// parses without error to an undefined value, and the switch in InsertV2ScoreboardOptions
        /// then leaves the display choice unchanged.
        /// </summary>
        internal ScoreboardTopEnum ScoreboardTopTextToEnum(string TheText)
        {
            ScoreboardTopEnum result;
            try
            {
                result = (ScoreboardTopEnum)Conversions.ToInteger(Enum.Parse(typeof(ScoreboardTopEnum), TheText));
            }
            catch (Exception ex)
            {
                // Records and then clears the VB Err state, matching VB error-handling semantics,
                // before falling back to Title.
                ProjectData.SetProjectError(ex);
                result = ScoreboardTopEnum.Title;
                ProjectData.ClearProjectError();
            }
            return result;
        }

        /// <summary>
        /// Name shown to the user for the older program. It differs from cProgramName, which is the
        /// registry section actually read.
        /// </summary>
        public string PreviousVersionProgramName
        {
            get
            {
                return "Rugby Scoreboard Standard v2";
            }
        }

        /// <summary>
        /// Tests only whether the older program's registry key exists under HKEY_CURRENT_USER.
        /// OpenSubKey with one argument opens it read-only. It returns false if opening throws or
        /// the key is absent, and otherwise closes the key right away because only its presence
        /// matters.
        /// </summary>
        public bool CanUpgradeFromPreviousVersion()
        {
            RegistryKey registryKey;
            try
            {
                registryKey = MyProject.Computer.Registry.CurrentUser.OpenSubKey("Software\\VB and VBA Program Settings\\Rugby Scoreboard Standard");
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
                return false;
            }
            if (registryKey == null)
            {
                return false;
            }
            registryKey.Close();
            return true;
        }

        /// <summary>
        /// Quietly does nothing when V3Options is null or no older settings exist. Otherwise it
        /// runs the scoreboard, web remote and score banner passes in that order. The first two
        /// passes may show licensing prompts owned by owner; the banner pass takes no owner and
        /// shows none.
        /// </summary>
        public void InsertPreviousVersionOptions(ScoreboardOptions V3Options, MultisportScoreboardPro V3Scoreboard, IWin32Window owner)
        {
            if (V3Options == null)
            {
                return;
            }
            if (!this.CanUpgradeFromPreviousVersion())
            {
                return;
            }
            this.InsertV2ScoreboardOptions(V3Options, V3Scoreboard, owner);
            this.InsertV2WebRemoteOptions(V3Scoreboard, owner);
            this.InsertV2ScoreBannerOptions(V3Options, V3Scoreboard);
        }

        /// <summary>
        /// Copies keys, timing, colors, texts, pictures, digit type, top content, team data and
        /// videos into V3Options. It then sets the score banner flag and finally rebuilds the
        /// screen list. Feature flags that need a license are set only after
        /// RegistrationFeatureEnable returns Enable, or when the feature is already on.
        /// </summary>
        private void InsertV2ScoreboardOptions(ScoreboardOptions V3Options, MultisportScoreboardPro V3Scoreboard, IWin32Window owner)
        {
            // Set to true by InsertVideoQueue when any of the three older videos has a file; it is
            // never reset, so it stays true across the three calls.
            bool HaveAVideoSelected = false;
            if (V3Options == null)
            {
                return;
            }
            OptionStore V2ScoreboardOptions = this.GetV2ScoreboardOptions();
            ScoreboardOptions scoreboardOptions = V3Options;
            // InsertKey clears any other option that already holds the same key. When two options
            // receive the same key, the later call in this sequence keeps it and the earlier
            // option becomes None.
            this.InsertKey(scoreboardOptions.KeyPeriodClockStart, V2ScoreboardOptions[cKStartStopClock]);
            // Options with no counterpart in the older program get Keys.None.
            this.InsertKey(scoreboardOptions.KeyPeriodClockStop, Keys.None);
            this.InsertKey(scoreboardOptions.KeyPeriodClockReset, V2ScoreboardOptions[cKResetClock]);
            this.InsertKey(scoreboardOptions.KeyTimeout1, V2ScoreboardOptions[cKTimeOut]);
            this.InsertKey(scoreboardOptions.KeyTimeout2, Keys.None);
            this.InsertKey(scoreboardOptions.KeyShowGameClockTimeOfDay, V2ScoreboardOptions[cKSGameClockSwitch]);
            this.InsertKey(scoreboardOptions.KeyPeriodPlus1, V2ScoreboardOptions[cKPeriodPlus1]);
            this.InsertKey(scoreboardOptions.KeyPeriodMinus1, Keys.None);
            // Possession keys are fixed to Left and Right instead of being read from the older
            // store. Whether they are kept depends on the new option's own disallow check inside
            // InsertKey, not on the older store's DisallowedKeys list.
            this.InsertKey(scoreboardOptions.KeyPossessionTeam1, Keys.Left);
            this.InsertKey(scoreboardOptions.KeyPossessionTeam2, Keys.Right);
            this.InsertKey(scoreboardOptions.KeyPossessionNone, Keys.None);
            this.InsertKey(scoreboardOptions.KeyClearValue, V2ScoreboardOptions[cKClearValue]);
            this.InsertKey(scoreboardOptions.KeyNewGame, V2ScoreboardOptions[cKNewGame]);
            this.InsertKey(scoreboardOptions.KeyResetTeamFouls, Keys.None);
            this.InsertKey(scoreboardOptions.KeyBuzzerSound, V2ScoreboardOptions[cKBuzzer]);
            this.InsertKey(scoreboardOptions.KeyShowScoreboard, V2ScoreboardOptions[cKShowScoreboard]);
            this.InsertKey(scoreboardOptions.KeyShowCorrectionScreen, Keys.None);
            // The older "plus 5" keys feed the ScoreChangeValue1 slots, whose amount comes from
            // ScoreIncrement1Value further down.
            this.InsertKey(scoreboardOptions.KeyTeam1ScoreChangeValue1, V2ScoreboardOptions[cKScoreHomePlus5]);
            this.InsertKey(scoreboardOptions.KeyTeam1ScorePlus3, V2ScoreboardOptions[cKScoreHomePlus3]);
            this.InsertKey(scoreboardOptions.KeyTeam1ScorePlus2, V2ScoreboardOptions[cKScoreHomePlus2]);
            this.InsertKey(scoreboardOptions.KeyTeam1ScorePlus1, V2ScoreboardOptions[cKScoreHomePlus1]);
            this.InsertKey(scoreboardOptions.KeyTeam1ScoreMinus1, V2ScoreboardOptions[cKScoreHomeMinus1]);
            this.InsertKey(scoreboardOptions.KeyTeam1FoulsPlus1, Keys.None);
            this.InsertKey(scoreboardOptions.KeyTeam1FoulsMinus1, Keys.None);
            this.InsertKey(scoreboardOptions.KeyTeam2ScoreChangeValue1, V2ScoreboardOptions[cKScoreVisitorPlus5]);
            this.InsertKey(scoreboardOptions.KeyTeam2ScorePlus3, V2ScoreboardOptions[cKScoreVisitorPlus3]);
            this.InsertKey(scoreboardOptions.KeyTeam2ScorePlus2, V2ScoreboardOptions[cKScoreVisitorPlus2]);
            this.InsertKey(scoreboardOptions.KeyTeam2ScorePlus1, V2ScoreboardOptions[cKScoreVisitorPlus1]);
            this.InsertKey(scoreboardOptions.KeyTeam2ScoreMinus1, V2ScoreboardOptions[cKScoreVisitorMinus1]);
            this.InsertKey(scoreboardOptions.KeyTeam2FoulsPlus1, Keys.None);
            this.InsertKey(scoreboardOptions.KeyTeam2FoulsMinus1, Keys.None);
            KeyDebounceOption keyDebounce = scoreboardOptions.KeyDebounce;
            // Exact binary comparison with "1", unlike the Val tests used for other flags: "1"
            // enables it, while " 1" or "1.0" leave it disabled here even though Val would read
            // them as 1.
            keyDebounce.Enabled.Value = Operators.CompareString(V2ScoreboardOptions.get_Text(cTKeyDebounceEnabled), "1", false) == 0;
            keyDebounce.DuplicateKeyDelay.Value = V2ScoreboardOptions.get_Time(cTDuplicateKeyDelay);
            scoreboardOptions.TimePeriodLength.Value = V2ScoreboardOptions.get_Time(cTPeriodLength);
            scoreboardOptions.TimeTimeout1.Value = V2ScoreboardOptions.get_Time(cTTimeOutLength);
            scoreboardOptions.ColorBackground.Value = V2ScoreboardOptions.get_Color(cCFormBackground);
            scoreboardOptions.ColorNumberBackground.Value = V2ScoreboardOptions.get_Color(cCNumberBackground);
            // A single older Text color feeds both team names and text/borders, and the Scores
            // color is reused below for fouls and possession-on.
            scoreboardOptions.ColorTeam1Name.Value = V2ScoreboardOptions.get_Color(cCText);
            scoreboardOptions.ColorTeam2Name.Value = V2ScoreboardOptions.get_Color(cCText);
            scoreboardOptions.ColorTextAndBorders.Value = V2ScoreboardOptions.get_Color(cCText);
            scoreboardOptions.ColorPeriodClock.Value = V2ScoreboardOptions.get_Color(cCPeriodTime);
            scoreboardOptions.ColorScores.Value = V2ScoreboardOptions.get_Color(cCScores);
            scoreboardOptions.ColorPeriod.Value = V2ScoreboardOptions.get_Color(cCPeriod);
            scoreboardOptions.ColorFouls.Value = V2ScoreboardOptions.get_Color(cCScores);
            scoreboardOptions.ColorPossessionOn.Value = V2ScoreboardOptions.get_Color(cCScores);
            // Possession-off takes the form background color.
            scoreboardOptions.ColorPossessionOff.Value = V2ScoreboardOptions.get_Color(cCFormBackground);
            // Any positive thickness turns the highlight on. Val returns 0 for non-numeric text,
            // which turns it off.
            scoreboardOptions.SelectedElementDisplayScreenEnabled.Value = Conversion.Val(V2ScoreboardOptions.get_Text(cTSelectedThickness)) > 0.0;
            scoreboardOptions.SelectedElementDisplayScreenColor.Value = V2ScoreboardOptions.get_Color(cCSelectedElement);
            if (Conversion.Val(V2ScoreboardOptions.get_Text(cTSelectedThickness)) > 0.0)
            {
                // Thickness is capped at 3 and rounded with Math.Round's default to-even rule: "5"
                // gives 3, "2.5" gives 2, and "1.6" gives 2.
                scoreboardOptions.SelectedElementDisplayScreenThickness.Value = checked((int)Math.Round(Math.Min(Conversion.Val(V2ScoreboardOptions.get_Text(cTSelectedThickness)), 3.0)));
            }
            else
            {
                // When the highlight is off, the thickness is still set to 3, so turning it on
                // later starts from the maximum.
                scoreboardOptions.SelectedElementDisplayScreenThickness.Value = 3;
            }
            scoreboardOptions.TextPeriod.Value = V2ScoreboardOptions.get_Text(cTPeriodHalf);
            // Rounded Val of the text. A value beyond the Int32 range makes the checked cast throw
            // OverflowException, which this method does not catch.
            scoreboardOptions.ScoreChange1Value.Value = checked((int)Math.Round(Conversion.Val(V2ScoreboardOptions.get_Text(cTScoreIncrement1Value))));
            // The remaining score-change amounts are fixed at 3, 2, 1 and -1; only the first one
            // is taken from the older settings.
            scoreboardOptions.ScoreChange2Value.Value = 3;
            scoreboardOptions.ScoreChange3Value.Value = 2;
            scoreboardOptions.ScoreChange4Value.Value = 1;
            scoreboardOptions.ScoreChange5Value.Value = -1;
            scoreboardOptions.UsePossession.Value = false;
            scoreboardOptions.UseFouls.Value = false;
            // Shows the period only when the older value is exactly 1; "2" or empty text turn it
            // off.
            scoreboardOptions.UsePeriod.Value = Conversion.Val(V2ScoreboardOptions.get_Text(cTShowPeriod)) == 1.0;
            scoreboardOptions.PictureScoreboardLogo.Value = V2ScoreboardOptions.get_Picture(cPScoreboard);
            scoreboardOptions.PictureBackgroundPictureDisplayScreen.Value = V2ScoreboardOptions.get_Picture(cPBackgroundPicture);
            scoreboardOptions.PeriodClockDirection.Value = V2ScoreboardOptions.get_ClockDirection(cDPeriodDirection);
            // Copies the older digit type only if it matches one of the allowed types; otherwise
            // DigitType keeps its current value.
            LEDTypeEnum[] allowedDigitTypes = UIHelper.AllowedDigitTypes;
            LEDTypeEnum allowedDigitType;
            for (int i = 0; i < allowedDigitTypes.Length; i++)
            {
                allowedDigitType = allowedDigitTypes[i];
                if (V2ScoreboardOptions.get_DigitType(cDDigitType) == allowedDigitType)
                {
                    scoreboardOptions.DigitType.Value = V2ScoreboardOptions.get_DigitType(cDDigitType);
                    break;
                }
            }
            // Both the title text and the banner picture are copied, and the switch only decides
            // which one is shown. An undefined enum value leaves ShowContentItem unchanged.
            ContentDisplayOption topDisplayContent = scoreboardOptions.TopDisplayContent;
            topDisplayContent.Message.Value = V2ScoreboardOptions.get_Text(cTTitle);
            topDisplayContent.Picture.Value = V2ScoreboardOptions.get_Picture(cPScoreboardBanner);
            switch (this.ScoreboardTopTextToEnum(V2ScoreboardOptions.get_Text(cTScoreboardTop)))
            {
                case ScoreboardTopEnum.Title:
                    topDisplayContent.ShowContentItem.Value = ContentDisplayOption.ContentItemEnum.Message;
                    break;
                case ScoreboardTopEnum.Banner:
                    topDisplayContent.ShowContentItem.Value = ContentDisplayOption.ContentItemEnum.Picture;
                    break;
            }
            scoreboardOptions.Team1.Name.Value = V2ScoreboardOptions.get_Text(cTTeamNameHome);
            scoreboardOptions.Team1.Logo.Value = V2ScoreboardOptions.get_Picture(cPTeamLogoHome);
            scoreboardOptions.Team2.Name.Value = V2ScoreboardOptions.get_Text(cTTeamNameVisitor);
            scoreboardOptions.Team2.Logo.Value = V2ScoreboardOptions.get_Picture(cPTeamLogoVisitor);
            // Confirmation settings have no older counterpart and are set to fixed values.
            scoreboardOptions.ConfirmNewGame.Value = true;
            scoreboardOptions.ConfirmPeriodTimeReset.Value = false;
            scoreboardOptions.ConfirmCloseScoreboard.Value = true;
            // Rebuilds queues "Video 1" to "Video 3" from the older trigger keys and file paths,
            // in that order.
            this.InsertVideoQueue(V2ScoreboardOptions, scoreboardOptions.VideoPlayer, 1, cKVideo1, cMVideo1, ref HaveAVideoSelected);
            this.InsertVideoQueue(V2ScoreboardOptions, scoreboardOptions.VideoPlayer, 2, cKVideo2, cMVideo2, ref HaveAVideoSelected);
            this.InsertVideoQueue(V2ScoreboardOptions, scoreboardOptions.VideoPlayer, 3, cKVideo3, cMVideo3, ref HaveAVideoSelected);
            // The videos feature is switched on only when at least one file was found. The license
            // prompt is skipped when videos are already enabled, and any result other than Enable
            // leaves the flag false.
            if (HaveAVideoSelected)
            {
                if (!scoreboardOptions.VideosEnabled.Value)
                {
                    scoreboardOptions.VideosEnabled.Value = V3Scoreboard.RegistrationFeatureEnable(MultisportScoreboardPro.LicensedFeatureTypeEnum.Videos, owner) == RegMain.FeatureStateReturn.Enable;
                }
            }
            BooleanOption showScoreBanner = scoreboardOptions.ShowScoreBanner;
            int Value;
            // Short-circuit order matters. If the older flag is not 1, the banner stays off and no
            // prompt is shown. If it is 1 and the banner is already shown, it stays on without a
            // prompt. Only otherwise is the ScoreBanner license requested, and the banner is
            // turned on only on Enable.
            if (Conversion.Val(V2ScoreboardOptions.get_Text("ShowScoreBannerScreen")) != 1.0 || (!scoreboardOptions.ShowScoreBanner.Value && V3Scoreboard.RegistrationFeatureEnable(MultisportScoreboardPro.LicensedFeatureTypeEnum.ScoreBanner, owner) != RegMain.FeatureStateReturn.Enable))
            {
                Value = 0;
            }
            else
            {
                Value = 1;
            }
            showScoreBanner.Value = Value != 0;
            // Screens are rebuilt last, after all option values are in place.
            this.InsertV2ScoreboardScreens(V2ScoreboardOptions, V3Scoreboard, owner);
        }

        /// <summary>
        /// Replaces the queue named "Video N" with a new one that plays every video in the queue
        /// once, in order, starting from the first. The queue is added even when the older media
        /// path is empty, in which case it has a trigger key but no videos. A non-empty path adds
        /// one video and sets HaveVideoSelected.
        /// </summary>
        private void InsertVideoQueue(OptionStore V2ScoreboardOptions, VideoPlayerOption VideoPlayer, int VideoNumber, string KeyName, string MediaName, ref bool HaveVideoSelected)
        {
            VideoPlayerOptionVideoQueue videoPlayerOptionVideoQueue = new VideoPlayerOptionVideoQueue();
            VideoPlayerOptionVideo videoPlayerOptionVideo = new VideoPlayerOptionVideo();
            string videoName = "Video " + Conversions.ToString(VideoNumber);
            // Removing the old queue first keeps repeated upgrades from stacking duplicate "Video
            // N" queues, since the removal catches one match per call.
            this.RemoveVideoQueueWithName(VideoPlayer, videoName);
            videoPlayerOptionVideoQueue.Name.Value = videoName;
            VideoPlayer.VideoQueues.Add(videoPlayerOptionVideoQueue);
            // The trigger key goes through InsertKey, so another option holding the same key loses
            // it.
            this.InsertKey(videoPlayerOptionVideoQueue.TriggerKey, V2ScoreboardOptions[KeyName]);
            videoPlayerOptionVideoQueue.NumberOfVideosToPlay.Value = VideoPlayerOptionVideoQueue.NumberOfVideosToPlayEnum.AllVideosInQueueOnce;
            videoPlayerOptionVideoQueue.PlayOrder.Value = VideoPlayerOptionVideoQueue.PlayOrderEnum.InOrder;
            videoPlayerOptionVideoQueue.WhereToStart.Value = VideoPlayerOptionVideoQueue.WhereToStartEnum.FirstVideo;
            if (Operators.CompareString(V2ScoreboardOptions.get_Media(MediaName), "", false) != 0)
            {
                videoPlayerOptionVideo.VideoFile.Value = V2ScoreboardOptions.get_Media(MediaName);
                videoPlayerOptionVideoQueue.Videos.Add(videoPlayerOptionVideo);
                HaveVideoSelected = true;
            }
        }

        /// <summary>
        /// Removes the first queue whose name matches exactly (binary, case-sensitive) and stops.
        /// Stopping right after Remove means the enumerator is not advanced over a changed
        /// collection. Any further queues with the same name remain.
        /// </summary>
        private void RemoveVideoQueueWithName(VideoPlayerOption VideoPlayer, string TheName)
        {
            IEnumerator<VideoPlayerOptionVideoQueue> enumerator = default;
            try
            {
                enumerator = VideoPlayer.VideoQueues.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    VideoPlayerOptionVideoQueue current = enumerator.Current;
                    if (Operators.CompareString(current.Name.Value, TheName, false) == 0)
                    {
                        VideoPlayer.VideoQueues.Remove(current);
                        break;
                    }
                }
            }
            finally
            {
                if (enumerator != null)
                {
                    enumerator.Dispose();
                }
            }
        }

        /// <summary>
        /// Builds the store for the main older section. The disallowed keys are registered first,
        /// then every value is added with its default, and finally LoadFromRegistry reads
        /// cProgramName. Defaults include a 40-minute period, a 30-second timeout and a 1-second
        /// duplicate-key delay.
        /// </summary>
        private OptionStore GetV2ScoreboardOptions()
        {
            OptionStore optionStore = new OptionStore();
            this.DisallowedKeys(optionStore);
            optionStore.KeyAdd(cKStartStopClock, Keys.S, "");
            optionStore.KeyAdd(cKResetClock, Keys.R, "");
            optionStore.KeyAdd(cKSGameClockSwitch, Keys.C, "");
            optionStore.KeyAdd(cKBuzzer, Keys.B, "");
            optionStore.KeyAdd(cKClearValue, Keys.Back, "");
            optionStore.KeyAdd(cKScoreHomePlus1, Keys.Insert, "");
            optionStore.KeyAdd(cKScoreHomePlus2, Keys.Home, "");
            optionStore.KeyAdd(cKScoreHomePlus3, Keys.Prior, "");
            optionStore.KeyAdd(cKScoreHomePlus5, Keys.J, "");
            optionStore.KeyAdd(cKScoreHomeMinus1, Keys.U, "");
            optionStore.KeyAdd(cKScoreVisitorPlus1, Keys.Delete, "");
            optionStore.KeyAdd(cKScoreVisitorPlus2, Keys.End, "");
            optionStore.KeyAdd(cKScoreVisitorPlus3, Keys.Next, "");
            optionStore.KeyAdd(cKScoreVisitorPlus5, Keys.K, "");
            optionStore.KeyAdd(cKScoreVisitorMinus1, Keys.I, "");
            optionStore.KeyAdd(cKPeriodPlus1, Keys.P, "");
            optionStore.KeyAdd(cKNewGame, Keys.N, "");
            optionStore.KeyAdd(cKTimeOut, Keys.Pause, "");
            optionStore.KeyAdd(cKVideo1, Keys.Q, "");
            optionStore.KeyAdd(cKVideo2, Keys.W, "");
            optionStore.KeyAdd(cKVideo3, Keys.E, "");
            optionStore.KeyAdd(cKShowScoreboard, Keys.A, "");
            optionStore.ColorAdd(cCFormBackground, Color.Green, "");
            optionStore.ColorAdd(cCNumberBackground, Color.Black, "");
            optionStore.ColorAdd(cCPeriod, Color.Red, "");
            optionStore.ColorAdd(cCScores, Color.Orange, "");
            optionStore.ColorAdd(cCText, Color.White, "");
            optionStore.ColorAdd(cCPeriodTime, Color.Red, "");
            optionStore.ColorAdd(cCShots, Color.Yellow, "");
            optionStore.ColorAdd(cCCk, Color.Yellow, "");
            optionStore.ColorAdd(cCSaves, Color.Yellow, "");
            optionStore.ColorAdd(cCSelectedElement, Color.Orange, "");
            // The default "0" means the selected-element highlight is off and its thickness
            // becomes 3 when copied.
            optionStore.TextAdd(cTSelectedThickness, Conversions.ToString(0), "");
            optionStore.TextAdd(cTTeamNameHome, "Home Team", "");
            optionStore.TextAdd(cTTeamNameVisitor, "Visitor Team", "");
            optionStore.PictureAdd(cPTeamLogoHome, "", "");
            optionStore.PictureAdd(cPTeamLogoVisitor, "", "");
            optionStore.PictureAdd(cPScoreboard, "", "");
            optionStore.PictureAdd(cPBackgroundPicture, "", "");
            optionStore.PictureAdd(cPScoreboardBanner, "", "");
            optionStore.TimeAdd(cTPeriodLength, new TimeSpan(0, 40, 0), "");
            optionStore.TimeAdd(cTTimeOutLength, new TimeSpan(0, 0, 30), "");
            optionStore.TimeAdd(cTDuplicateKeyDelay, new TimeSpan(0, 0, 1), "");
            optionStore.TextAdd(cTShowDisplayScreen, Conversions.ToString(1), "");
            optionStore.TextAdd("ShowControlScreen", Conversions.ToString(1), "");
            optionStore.TextAdd("ShowScoreBannerScreen", Conversions.ToString(1), "");
            optionStore.TextAdd(cTShowPeriod, Conversions.ToString(1), "");
            optionStore.TextAdd(cTSaveWindowState, Conversions.ToString(1), "");
            optionStore.TextAdd(cTShowHelpAfterSplash, Conversions.ToString(1), "");
            optionStore.TextAdd(cTKeyDebounceEnabled, Conversions.ToString(0), "");
            // Default "0" parses to ScoreboardTopEnum.Title, so the top area shows the message
            // unless the older value names Banner.
            optionStore.TextAdd(cTScoreboardTop, Conversions.ToString(0), "");
            optionStore.TextAdd(cTScoreIncrement1Value, Conversions.ToString(5), "");
            optionStore.TextAdd(cTTitle, "Field Name", "");
            optionStore.TextAdd(cTPeriodHalf, "Half", "");
            optionStore.ClockDirectionAdd(cDPeriodDirection, TimeKeeper.CountDirectionEnum.Down, "");
            optionStore.DigitTypeAdd(cDDigitType, LEDTypeEnum.Segments, "");
            optionStore.MediaAdd(cMVideo1, "", "");
            optionStore.MediaAdd(cMVideo2, "", "");
            optionStore.MediaAdd(cMVideo3, "", "");
            // Loading comes after all the Add calls, so each name is already registered with its
            // type and default when the older section is read.
            optionStore.LoadFromRegistry(cProgramName);
            return optionStore;
        }

        /// <summary>
        /// Registers keys the older store will not accept, among them Escape, several function
        /// keys, the digit and numeric-pad keys, arrows, Space, Tab and Return. This list applies
        /// only to the older store; InsertKey uses the new option's own rule.
        /// </summary>
        private void DisallowedKeys(OptionStore SBOptionStore)
        {
            SBOptionStore.KeyDisallow(Keys.Escape);
            SBOptionStore.KeyDisallow(Keys.F1);
            SBOptionStore.KeyDisallow(Keys.F2);
            SBOptionStore.KeyDisallow(Keys.F10);
            SBOptionStore.KeyDisallow(Keys.F11);
            SBOptionStore.KeyDisallow(Keys.Capital);
            SBOptionStore.KeyDisallow(Keys.Tab);
            SBOptionStore.KeyDisallow(Keys.Menu);
            SBOptionStore.KeyDisallow(Keys.Oemplus);
            SBOptionStore.KeyDisallow(Keys.OemMinus);
            SBOptionStore.KeyDisallow(Keys.Return);
            SBOptionStore.KeyDisallow(Keys.Subtract);
            SBOptionStore.KeyDisallow(Keys.Add);
            SBOptionStore.KeyDisallow(Keys.OemPeriod);
            SBOptionStore.KeyDisallow(Keys.Decimal);
            SBOptionStore.KeyDisallow(Keys.NumLock);
            SBOptionStore.KeyDisallow(Keys.Scroll);
            SBOptionStore.KeyDisallow(Keys.LWin);
            SBOptionStore.KeyDisallow(Keys.RWin);
            SBOptionStore.KeyDisallow(Keys.Apps);
            SBOptionStore.KeyDisallow(Keys.D0);
            SBOptionStore.KeyDisallow(Keys.D1);
            SBOptionStore.KeyDisallow(Keys.D2);
            SBOptionStore.KeyDisallow(Keys.D3);
            SBOptionStore.KeyDisallow(Keys.D4);
            SBOptionStore.KeyDisallow(Keys.D5);
            SBOptionStore.KeyDisallow(Keys.D6);
            SBOptionStore.KeyDisallow(Keys.D7);
            SBOptionStore.KeyDisallow(Keys.D8);
            SBOptionStore.KeyDisallow(Keys.D9);
            SBOptionStore.KeyDisallow(Keys.NumPad0);
            SBOptionStore.KeyDisallow(Keys.NumPad1);
            SBOptionStore.KeyDisallow(Keys.NumPad2);
            SBOptionStore.KeyDisallow(Keys.NumPad3);
            SBOptionStore.KeyDisallow(Keys.NumPad4);
            SBOptionStore.KeyDisallow(Keys.NumPad5);
            SBOptionStore.KeyDisallow(Keys.NumPad6);
            SBOptionStore.KeyDisallow(Keys.NumPad7);
            SBOptionStore.KeyDisallow(Keys.NumPad8);
            SBOptionStore.KeyDisallow(Keys.NumPad9);
            SBOptionStore.KeyDisallow(Keys.Up);
            SBOptionStore.KeyDisallow(Keys.Down);
            SBOptionStore.KeyDisallow(Keys.Left);
            SBOptionStore.KeyDisallow(Keys.Right);
            SBOptionStore.KeyDisallow(Keys.OemSemicolon);
            SBOptionStore.KeyDisallow(Keys.Space);
        }

        /// <summary>
        /// Assigns a key to a new option. If the option disallows the key, it becomes None. Any
        /// other option that already uses the key is reset to None, so no two options end up
        /// sharing one key, and then the value is stored.
        /// </summary>
        private void InsertKey(KeyOption TheKeyOption, Keys NewKey)
        {
            if (TheKeyOption.IsKeyDisallowed(NewKey))
            {
                NewKey = Keys.None;
            }
            KeyOption keyOptionUsingKeyExcludingSelf = TheKeyOption.GetKeyOptionUsingKeyExcludingSelf(NewKey);
            if (keyOptionUsingKeyExcludingSelf != null)
            {
                keyOptionUsingKeyExcludingSelf.Value = Keys.None;
            }
            TheKeyOption.Value = NewKey;
        }

        /// <summary>
        /// Builds the replacement screen list: a display screen and a controller screen, with
        /// window placement from the older program when SaveWindowState was set. It then hands the
        /// list to ReplaceProfileScreens.
        /// </summary>
        private void InsertV2ScoreboardScreens(OptionStore V2ScoreboardOptions, MultisportScoreboardPro V3Scoreboard, IWin32Window owner)
        {
            ReplaceProfileScreenList replaceProfileScreenList = new ReplaceProfileScreenList();
            bool HaveAnActiveScreen = false;
            // Any numeric value other than 0 keeps window placement. Non-numeric text gives Val 0
            // and turns it off.
            bool SaveSizeAndPosition = !(Conversion.Val(V2ScoreboardOptions.get_Text(cTSaveWindowState)) == 0.0);
            ReplaceProfileScreen replaceProfileScreen = this.InsertV2ScoreboardNormalScreen("Scoreboard", "display", Conversion.Val(V2ScoreboardOptions.get_Text(cTShowDisplayScreen)) == 1.0, SaveSizeAndPosition, replaceProfileScreenList, ref HaveAnActiveScreen);
            int Value;
            // The control screen is enabled only if the older flag is 1 and the control screen is
            // already enabled or the ControlScreen license returns Enable. When the flag is not 1,
            // no prompt is shown.
            if (Conversion.Val(V2ScoreboardOptions.get_Text("ShowControlScreen")) != 1.0 || (!V3Scoreboard.IsControlScreenEnabled() && V3Scoreboard.RegistrationFeatureEnable(MultisportScoreboardPro.LicensedFeatureTypeEnum.ControlScreen, owner) != RegMain.FeatureStateReturn.Enable))
            {
                Value = 0;
            }
            else
            {
                Value = 1;
            }
            bool Value2 = Value != 0;
            this.InsertV2ScoreboardNormalScreen("Controller", "control2", Value2, SaveSizeAndPosition, replaceProfileScreenList, ref HaveAnActiveScreen);
            // If neither screen ended up enabled, the display screen is forced on so the upgraded
            // profile always has at least one active screen.
            if (!HaveAnActiveScreen)
            {
                replaceProfileScreen.Enabled = true;
            }
            V3Scoreboard.ReplaceProfileScreens(replaceProfileScreenList);
        }

        /// <summary>
        /// Creates one interactive screen entry and appends it to the list. When window placement
        /// is saved, it copies maximized, full-screen and bounds from the older window state stored
        /// under WindowName; if none is found, those fields keep their defaults. It also raises
        /// HaveScreenEnabled, and returns the entry so the caller can enable it later.
        /// </summary>
        private ReplaceProfileScreen InsertV2ScoreboardNormalScreen(string WindowName, string ScreenTypeId, bool ScreenEnabled, bool SaveSizeAndPosition, ReplaceProfileScreenList ReplaceProfileScreens, ref bool HaveScreenEnabled)
        {
            WindowStateOption windowStateOption = null;
            ReplaceProfileScreen replaceProfileScreen = new ReplaceProfileScreen();
            if (SaveSizeAndPosition)
            {
                windowStateOption = WindowState.GetWindowStateNormalForm(cProgramName, WindowName);
            }
            replaceProfileScreen.Enabled = ScreenEnabled;
            replaceProfileScreen.ScreenTypeId = ScreenTypeId;
            replaceProfileScreen.FormStateMode = FormState.FormStateModeEnum.Interactive;
            if (windowStateOption != null)
            {
                replaceProfileScreen.IsMaximized = windowStateOption.Maximized.Value;
                replaceProfileScreen.IsFullScreen = windowStateOption.FullScreen.Value;
                replaceProfileScreen.CurrentBounds = new Rectangle(windowStateOption.WindowLeft.Value, windowStateOption.WindowTop.Value, windowStateOption.WindowWidth.Value, windowStateOption.WindowHeight.Value);
            }
            ReplaceProfileScreens.Add(replaceProfileScreen);
            if (replaceProfileScreen.Enabled)
            {
                HaveScreenEnabled = true;
            }
            return replaceProfileScreen;
        }

        /// <summary>
        /// Copies banner indices, shown fields, mirror and always-on-top flags, and all colors into
        /// V3Options.ScoreBanner. If no older stretch-form window state exists it returns at that
        /// point, with the options copied but not applied. Otherwise it applies the options, copies
        /// the window state, reloads it and applies the scoreboard's current options again.
        /// </summary>
        private void InsertV2ScoreBannerOptions(ScoreboardOptions V3Options, MultisportScoreboardPro V3Scoreboard)
        {
            WindowStateOption windowStateOption;
            if (V3Options == null)
            {
                return;
            }
            OptionStore v2ScoreBannerMainOptions = this.GetV2ScoreBannerMainOptions();
            OptionStore v2ScoreBannerColorOptions = this.GetV2ScoreBannerColorOptions();
            ScoreBannerOption scoreBanner = V3Options.ScoreBanner;
            // Indices are rounded Val values, so non-numeric text becomes 0. Out-of-range numbers
            // throw from the checked cast.
            scoreBanner.TeamIndexTeamLogo.Value = checked((int)Math.Round(Conversion.Val(v2ScoreBannerMainOptions.get_Text(cTTITeamLogo))));
            scoreBanner.TeamIndexTeamName.Value = checked((int)Math.Round(Conversion.Val(v2ScoreBannerMainOptions.get_Text(cTTITeamName))));
            scoreBanner.TeamIndexTeamScore.Value = checked((int)Math.Round(Conversion.Val(v2ScoreBannerMainOptions.get_Text(cTTITeamScore))));
            scoreBanner.MainIndexScoreboardLogo.Value = checked((int)Math.Round(Conversion.Val(v2ScoreBannerMainOptions.get_Text(cTMIScoreboardLogo))));
            scoreBanner.MainIndexTeamHome.Value = checked((int)Math.Round(Conversion.Val(v2ScoreBannerMainOptions.get_Text(cTMITeamHome))));
            scoreBanner.MainIndexTeamVisitor.Value = checked((int)Math.Round(Conversion.Val(v2ScoreBannerMainOptions.get_Text(cTMITeamVisitor))));
            scoreBanner.MainIndexPeriod.Value = checked((int)Math.Round(Conversion.Val(v2ScoreBannerMainOptions.get_Text(cTMIPeriod))));
            scoreBanner.MainIndexPeriodTime.Value = checked((int)Math.Round(Conversion.Val(v2ScoreBannerMainOptions.get_Text(cTMIPeriodTime))));
            scoreBanner.MainIndexShotClock.Value = checked((int)Math.Round(Conversion.Val(v2ScoreBannerMainOptions.get_Text(cTMIShotClock))));
            scoreBanner.MainIndexDownAndDistance.Value = checked((int)Math.Round(Conversion.Val(v2ScoreBannerMainOptions.get_Text(cTMIDownAndDistance))));
            scoreBanner.ShownFieldsTitle.Value = Conversion.Val(v2ScoreBannerMainOptions.get_Text(cTShownFieldsTitle)) == 1.0;
            scoreBanner.ShownFieldsTimeouts.Value = Conversion.Val(v2ScoreBannerMainOptions.get_Text(cTShownFieldsTOLs)) == 1.0;
            scoreBanner.MirrorTeamDisplayOrder.Value = Conversion.Val(v2ScoreBannerMainOptions.get_Text(cTMirrorTeamDisplayOrder)) == 1.0;
            scoreBanner.AlwaysOnTop.Value = Conversion.Val(v2ScoreBannerMainOptions.get_Text(cTAlwaysOnTop)) == 1.0;
            scoreBanner.ColorBackground.Value = v2ScoreBannerColorOptions.get_Color(SBcCBackground);
            scoreBanner.ColorChromaKeyBackground.Value = v2ScoreBannerColorOptions.get_Color(SBcCChromaKeyBackground);
            scoreBanner.ColorSeparators.Value = v2ScoreBannerColorOptions.get_Color(SBcCSeparators);
            scoreBanner.ColorTitleForeColor.Value = v2ScoreBannerColorOptions.get_Color(SBcCTitleForecolor);
            scoreBanner.ColorPeriodForeColor.Value = v2ScoreBannerColorOptions.get_Color(SBcCPeriodForecolor);
            scoreBanner.ColorPeriodBackColor.Value = v2ScoreBannerColorOptions.get_Color(SBcCPeriodBackcolor);
            scoreBanner.ColorTimeForeColor.Value = v2ScoreBannerColorOptions.get_Color(SBcCTimeForecolor);
            scoreBanner.ColorTimeBackColor.Value = v2ScoreBannerColorOptions.get_Color(SBcCTimeBackcolor);
            scoreBanner.ColorNameForeColorHome.Value = v2ScoreBannerColorOptions.get_Color(SBcCNameForecolorHome);
            scoreBanner.ColorNameBackColorHome.Value = v2ScoreBannerColorOptions.get_Color(SBcCNameBackcolorHome);
            scoreBanner.ColorScoreForeColorHome.Value = v2ScoreBannerColorOptions.get_Color(SBcCScoreForecolorHome);
            scoreBanner.ColorScoreBackColorHome.Value = v2ScoreBannerColorOptions.get_Color(SBcCScoreBackcolorHome);
            scoreBanner.ColorNameForeColorVisitor.Value = v2ScoreBannerColorOptions.get_Color(SBcCNameForecolorVisitor);
            scoreBanner.ColorNameBackColorVisitor.Value = v2ScoreBannerColorOptions.get_Color(SBcCNameBackcolorVisitor);
            scoreBanner.ColorScoreForeColorVisitor.Value = v2ScoreBannerColorOptions.get_Color(SBcCScoreForecolorVisitor);
            scoreBanner.ColorScoreBackColorVisitor.Value = v2ScoreBannerColorOptions.get_Color(SBcCScoreBackcolorVisitor);
            if ((windowStateOption = WindowState.GetWindowStateStretchForm("Rugby Scoreboard Standard - Score Banner", "Score Banner")) == null)
            {
                return;
            }
            // The order matters: V3Options is applied before the window state is copied and
            // reloaded, and V3Scoreboard.Options is applied after the reload.
            V3Scoreboard.ApplyOptionsScoreBanner(V3Options);
            V3Scoreboard.InteractiveOptions.ScoreBannerWindowState.Copy(windowStateOption);
            V3Scoreboard.ReloadScoreBannerWindowState();
            V3Scoreboard.ApplyOptionsScoreBanner(V3Scoreboard.Options);
        }

        /// <summary>
        /// Defaults number the team parts 1 to 3 and the main parts 1 to 7. The shown-field, mirror
        /// and always-on-top flags default to "0", meaning off.
        /// </summary>
        private OptionStore GetV2ScoreBannerMainOptions()
        {
            OptionStore optionStore = new OptionStore();
            optionStore.TextAdd(cTTITeamLogo, Conversions.ToString(1), "");
            optionStore.TextAdd(cTTITeamName, Conversions.ToString(2), "");
            optionStore.TextAdd(cTTITeamScore, Conversions.ToString(3), "");
            optionStore.TextAdd(cTMIScoreboardLogo, Conversions.ToString(1), "");
            optionStore.TextAdd(cTMITeamHome, Conversions.ToString(2), "");
            optionStore.TextAdd(cTMITeamVisitor, Conversions.ToString(3), "");
            optionStore.TextAdd(cTMIPeriod, Conversions.ToString(4), "");
            optionStore.TextAdd(cTMIPeriodTime, Conversions.ToString(5), "");
            optionStore.TextAdd(cTMIShotClock, Conversions.ToString(6), "");
            optionStore.TextAdd(cTMIDownAndDistance, Conversions.ToString(7), "");
            optionStore.TextAdd(cTShownFieldsTitle, Conversions.ToString(0), "");
            optionStore.TextAdd(cTShownFieldsTOLs, Conversions.ToString(0), "");
            optionStore.TextAdd(cTMirrorTeamDisplayOrder, "0", "");
            optionStore.TextAdd(cTAlwaysOnTop, Conversions.ToString(0), "");
            optionStore.LoadFromRegistry(cProgramNameScoreBannerDisplayOrder);
            return optionStore;
        }

        /// <summary>
        /// Banner color defaults: a dark gray background made from RGB 64, 64, 64, a green
        /// chroma-key color, and white-on-black names and scores.
        /// </summary>
        private OptionStore GetV2ScoreBannerColorOptions()
        {
            OptionStore optionStore = new OptionStore();
            optionStore.ColorAdd(SBcCBackground, Color.FromArgb(64, 64, 64), "");
            optionStore.ColorAdd(SBcCChromaKeyBackground, Color.Green, "");
            optionStore.ColorAdd(SBcCSeparators, Color.White, "");
            optionStore.ColorAdd(SBcCTitleForecolor, Color.White, "");
            optionStore.ColorAdd(SBcCPeriodForecolor, Color.Black, "");
            optionStore.ColorAdd(SBcCPeriodBackcolor, Color.White, "");
            optionStore.ColorAdd(SBcCTimeForecolor, Color.Black, "");
            optionStore.ColorAdd(SBcCTimeBackcolor, Color.White, "");
            optionStore.ColorAdd(SBcCNameForecolorHome, Color.White, "");
            optionStore.ColorAdd(SBcCNameBackcolorHome, Color.Black, "");
            optionStore.ColorAdd(SBcCScoreForecolorHome, Color.White, "");
            optionStore.ColorAdd(SBcCScoreBackcolorHome, Color.Black, "");
            optionStore.ColorAdd(SBcCNameForecolorVisitor, Color.White, "");
            optionStore.ColorAdd(SBcCNameBackcolorVisitor, Color.Black, "");
            optionStore.ColorAdd(SBcCScoreForecolorVisitor, Color.White, "");
            optionStore.ColorAdd(SBcCScoreBackcolorVisitor, Color.Black, "");
            optionStore.LoadFromRegistry(cProgramNameScoreBannerColors);
            return optionStore;
        }

        /// <summary>
        /// Copies username, password, port settings and the running flag into the interactive web
        /// remote options, then calls MakeServerUseOptions so the server picks up the new values.
        /// </summary>
        private void InsertV2WebRemoteOptions(MultisportScoreboardPro V3Scoreboard, IWin32Window owner)
        {
            bool Value = false;
            OptionStore v2WebRemoteOptions = this.GetV2WebRemoteOptions();
            HttpRemoteServerOption webRemoteOptions = V3Scoreboard.InteractiveOptions.WebRemoteOptions;
            webRemoteOptions.Username.Value = v2WebRemoteOptions.get_Text(cTRemoteUsername);
            webRemoteOptions.Password.Value = v2WebRemoteOptions.get_Text(cTRemotePassword);
            string portAutoText = v2WebRemoteOptions.get_Text(cTRemotePortAuto);
            BooleanOption portAuto = webRemoteOptions.PortAuto;
            bool Result = portAuto.Value;
            // TryParse always overwrites Result and sets it to false when parsing fails. Text such
            // as "1" therefore first stores false, and the branch below then replaces it with
            // true.
            bool parsed = bool.TryParse(portAutoText, out Result);
            portAuto.Value = Result;
            if (!parsed)
            {
                webRemoteOptions.PortAuto.Value = true;
            }
            // Ports use rounded Val values, so non-numeric text becomes port 0. The defaults are
            // 80.
            webRemoteOptions.PortAutoPreferred.Value = checked((int)Math.Round(Conversion.Val(v2WebRemoteOptions.get_Text(cTRemotePortAutoPreferred))));
            webRemoteOptions.Port.Value = checked((int)Math.Round(Conversion.Val(v2WebRemoteOptions.get_Text(cTRemotePort))));
            // bool.TryParse accepts "True" or "False" in any case; any other text means not
            // running.
            if (!bool.TryParse(v2WebRemoteOptions.get_Text("RemoteRunning"), out Value))
            {
                Value = false;
            }
            BooleanOption running = webRemoteOptions.Running;
            int Value2;
            // The server runs only when the older flag was true and the server is already running
            // or the WebRemote license returns Enable. A false older flag skips the prompt.
            if (!Value || (!webRemoteOptions.Running.Value && V3Scoreboard.RegistrationFeatureEnable(MultisportScoreboardPro.LicensedFeatureTypeEnum.WebRemote, owner) != RegMain.FeatureStateReturn.Enable))
            {
                Value2 = 0;
            }
            else
            {
                Value2 = 1;
            }
            running.Value = Value2 != 0;
            V3Scoreboard.WebRemoteServerManager.MakeServerUseOptions();
        }

        /// <summary>
        /// Reads the same main section as GetV2ScoreboardOptions, but into its own store. Booleans
        /// are seeded as Conversions.ToString(true or false), the "True"/"False" text that
        /// bool.TryParse accepts.
        /// </summary>
        private OptionStore GetV2WebRemoteOptions()
        {
            OptionStore optionStore = new OptionStore();
            optionStore.TextAdd(cTRemoteUsername, "", "");
            optionStore.TextAdd(cTRemotePassword, "", "");
            optionStore.TextAdd(cTRemotePortAuto, Conversions.ToString(true), "");
            optionStore.TextAdd(cTRemotePortAutoPreferred, Conversions.ToString(80), "");
            optionStore.TextAdd(cTRemotePort, Conversions.ToString(80), "");
            optionStore.TextAdd("RemoteRunning", Conversions.ToString(false), "");
            optionStore.LoadFromRegistry(cProgramName);
            return optionStore;
        }

        /// <summary>
        /// Title is 0 and Banner is 1, which is why the stored default "0" maps to Title.
        /// </summary>
        internal enum ScoreboardTopEnum
        {
            Title,
            Banner
        }
    }

}
