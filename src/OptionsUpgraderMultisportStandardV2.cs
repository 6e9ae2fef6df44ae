/*
 * Carries a user's settings from the earlier Multisport Scoreboard Standard edition, kept in the
 * per-user registry, into the current options objects. InsertPreviousVersionOptions drives the
 * copy: after a null check and a registry-key check it runs the scoreboard step, then the web
 * remote step, then the score banner step. Each step builds an MD.Options.OptionStore by
 * registering every old entry with a default, calls LoadFromRegistry last, then reads values back
 * through get_ accessors and converts them to the current option types. Every key assignment goes
 * through InsertKey, and licensed features are switched on only when RegistrationFeatureEnable
 * returns Enable for the given owner window.
 */
#pragma warning disable 612, 618
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Multisport_Scoreboard_Pro;

namespace Multisport_Scoreboard_Pro
{
    // Ok V2 was not released but people had v2, so now the upgrader code will be for v2
    internal class OptionsUpgraderMultisportStandardV2 : IOptionsUpgrader
    {
        /// <summary>
        /// Registry program name passed to LoadFromRegistry for both the main scoreboard store and
        /// the web remote store, and to GetWindowStateNormalForm when screen positions are
        /// restored; CanUpgradeFromPreviousVersion probes a subkey with this same text.
        /// </summary>
        public const string cProgramName = "Multisport Scoreboard Standard";
        /// <summary>
        /// Program name the score banner display-order store loads from; it differs from
        /// cProgramName, so order indices live apart from the main settings.
        /// </summary>
        public const string cProgramNameScoreBannerDisplayOrder = "Multisport Scoreboard Standard - Score Banner - Display Order";
        /// <summary>
        /// Program name the score banner color store loads from, kept apart from the display-order
        /// store.
        /// </summary>
        public const string cProgramNameScoreBannerColors = "Multisport Scoreboard Standard - Score Banner - Colors";

        /// <summary>
        /// Stored names of the old key bindings; each text must match the stored entry exactly,
        /// because the same constant both registers the default in GetV2ScoreboardOptions and reads
        /// the value through the store's indexer.
        /// </summary>
        public const string cKStartStopClock = "StartStopClock";
        public const string cKResetClock = "ResetClock";
        public const string cKSGameClockSwitch = "GameClockSwitch";
        public const string cKBuzzer = "Buzzer";
        public const string cKClearValue = "ClearValue";

        public const string cKScoreHomePlus1 = "ScoreHomePlus1";
        public const string cKScoreHomePlus2 = "ScoreHomePlus2";
        public const string cKScoreHomePlus3 = "ScoreHomePlus3";
        public const string cKScoreHomeMinus1 = "ScoreHomeMinus1";
        public const string cKScoreVisitorPlus1 = "ScoreVisitorPlus1";
        public const string cKScoreVisitorPlus2 = "ScoreVisitorPlus2";
        public const string cKScoreVisitorPlus3 = "ScoreVisitorPlus3";
        public const string cKScoreVisitorMinus1 = "ScoreVisitorMinus1";
        public const string cKPeriodPlus1 = "PeriodPlus1";
        public const string cKNewGame = "NewGame";
        public const string cKTimeOut = "TimeOut";

        /// <summary>
        /// Same texts as cMVideo1..3; these are registered through KeyAdd and read through the
        /// indexer, while the cM constants go through MediaAdd and get_Media, so each is fetched by
        /// its own accessor.
        /// </summary>
        public const string cKVideo1 = "Video1";
        public const string cKVideo2 = "Video2";
        public const string cKVideo3 = "Video3";
        public const string cKShowScoreboard = "ShowScoreboard";

        /// <summary>
        /// Old color entry names; several current colors are filled from one of these, so a single
        /// stored color can set more than one current option.
        /// </summary>
        public const string cCFormBackground = "FormBackground";
        public const string cCNumberBackground = "NumberBackground";
        public const string cCPeriod = "Period";
        public const string cCScores = "Scores";
        public const string cCText = "Text";
        public const string cCPeriodTime = "PeriodTime";
        public const string cCShots = "Shots";
        public const string cCCk = "Ck";
        public const string cCSaves = "Saves";
        public const string cCSelectedElement = "SelectedElement";

        public const string cTSelectedThickness = "SelectedThicknes";  // The stored key name lacks the final "s"
        public const string cTTeamNameHome = "TeamNameHome";
        public const string cTTeamNameVisitor = "TeamNameVisitor";
        public const string cTTitle = "Title";
        public const string cTPeriodHalf = "PeriodHalf";
        public const string cTShowDisplayScreen = "ShowDisplayScreen";
        public const string cTShowControlScreen = "ShowControlScreen";
        public const string cTShowScoreBannerScreen = "ShowScoreBannerScreen";
        public const string cTShowPeriod = "ShowPeriod";
        public const string cTPeriodLength = "PeriodLength";
        internal const string cTTimeOutLength = "TimeOutLength";
        internal const string cTDuplicateKeyDelay = "DuplicateKeyDelay";
        internal const string cTShowHelpAfterSplash = "ShowHelpAfterSplash";

        public const string cDPeriodDirection = "PeriodDirection";

        public const string cTSaveWindowState = "SaveWindowState";

        public const string cTScoreboardTop = "ScoreboardTop";
        public const string cTKeyDebounceEnabled = "KeyDebounceEnabled";

        public const string cPTeamLogoHome = "TeamLogoHome";
        public const string cPTeamLogoVisitor = "TeamLogoVisitor";
        public const string cPScoreboard = "ScoreboardPicture";
        public const string cPBackgroundPicture = "BackgroundPicture";
        public const string cPScoreboardBanner = "ScoreboardBanner";

        public const string cDDigitType = "DigitType";

        internal const string cMVideo1 = "Video1";
        internal const string cMVideo2 = "Video2";
        internal const string cMVideo3 = "Video3";

        public const string cTRemoteUsername = "RemoteUsername";
        public const string cTRemotePassword = "RemotePassword";
        public const string cTRemotePortAuto = "RemotePortAuto";
        public const string cTRemotePortAutoPreferred = "RemotePortAutoPreferred";
        public const string cTRemotePort = "RemotePort";
        public const string cTRemoteRunning = "RemoteRunning";

        // Score Banner
        internal const string SBcCBackground = "Background";
        /// <summary>
        /// Score banner color entry names, registered only in the color store that
        /// GetV2ScoreBannerColorOptions builds and read back in InsertV2ScoreBannerOptions.
        /// </summary>
        internal const string SBcCChromaKeyBackground = "ChromaKeyBackground";
        internal const string SBcCSeparators = "Separators";
        internal const string SBcCTitleForecolor = "TitleForecolor";
        internal const string SBcCPeriodForecolor = "PeriodForecolor";
        internal const string SBcCPeriodBackcolor = "PeriodBackcolor";
        internal const string SBcCTimeForecolor = "TimeForecolor";
        internal const string SBcCTimeBackcolor = "TimeBackcolor";
        internal const string SBcCNameForecolorHome = "NameForecolorHome";
        internal const string SBcCNameBackcolorHome = "NameBackcolorHome";
        internal const string SBcCScoreForecolorHome = "ScoreForecolorHome";
        internal const string SBcCScoreBackcolorHome = "ScoreBackcolorHome";
        internal const string SBcCNameForecolorVisitor = "NameForecolorVisitor";
        internal const string SBcCNameBackcolorVisitor = "NameBackcolorVisitor";
        internal const string SBcCScoreForecolorVisitor = "ScoreForecolorVisitor";
        internal const string SBcCScoreBackcolorVisitor = "ScoreBackcolorVisitor";

        /// <summary>
        /// Order indices for the team items in the score banner, stored as text; defaults 1, 2 and
        /// 3 and rounded to int when copied.
        /// </summary>
        public const string cTTITeamLogo = "TeamIndexTeamLogo";
        public const string cTTITeamName = "TeamIndexTeamName";
        public const string cTTITeamScore = "TeamIndexTeamScore";

        /// <summary>
        /// Order indices for the main score banner items, stored as text with defaults 1 through 7.
        /// </summary>
        public const string cTMIScoreboardLogo = "MainIndexScoreboardLogo";
        public const string cTMITeamHome = "MainIndexTeamHome";
        public const string cTMITeamVisitor = "MainIndexTeamVisitor";
        public const string cTMIPeriod = "MainIndexPeriod";
        public const string cTMIPeriodTime = "MainIndexPeriodTime";
        public const string cTMIShotClock = "MainIndexShotClock";
        public const string cTMIDownAndDistance = "MainIndexDownAndDistance";

        public const string cTMirrorTeamDisplayOrder = "MirrorTeamDisplayOrder";
        public const string cTAlwaysOnTop = "AlwaysOnTop";
        internal const string cTShownFieldsTitle = "ShownFieldsTitle";
        internal const string cTShownFieldsTOLs = "ShownFieldsTOLs";

        #region "Main Scoreboard"

        /// <summary>
        /// Members have the implicit values Title = 0 and Banner = 1, so the stored text "0" or "1"
        /// parses to them as readily as the names do.
        /// </summary>
        internal enum ScoreboardTopEnum
        {
            Title,
            Banner
        }

        /// <summary>
        /// Turns the stored ScoreboardTop text into the enum through Enum.Parse, which takes either
        /// a member name or a number. Null, empty or unknown-name text makes Parse throw, and the
        /// catch falls back to Title after the VB error state is set and cleared. A number with no
        /// member, such as "5", parses without error into an unnamed value that matches neither
        /// case of the switch in InsertV2ScoreboardOptions.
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
                ProjectData.SetProjectError(ex);
                result = ScoreboardTopEnum.Title;
                ProjectData.ClearProjectError();
            }
            return result;
        }

        #endregion

        /// <summary>
        /// Fixed display name for the edition this upgrader reads from.
        /// </summary>
        public string PreviousVersionProgramName
        {
            get
            {
                return "Multisport Scoreboard Standard v2";
            }
        }

        /// <summary>
        /// Reports whether the old edition left settings behind by opening its subkey under
        /// HKEY_CURRENT_USER read-only. Any exception from the open counts as no previous version,
        /// as does a null key. A found key is closed at once, since only its presence matters here.
        /// </summary>
        public bool CanUpgradeFromPreviousVersion()
        {
            Microsoft.Win32.RegistryKey TheSubKey;
            try
            {
                TheSubKey = My.MyProject.Computer.Registry.CurrentUser.OpenSubKey("Software\\VB and VBA Program Settings\\Multisport Scoreboard Standard");
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
                return false;
            }
            if (TheSubKey == null)
            {
                // No previous version exists
                return false;
            }
            TheSubKey.Close();
            return true;
        }

        /// <summary>
        /// Copies all three groups of old settings. It returns without changes when V3Options is
        /// null or no old subkey exists. The score banner step runs last, so the V3Options it hands
        /// to ApplyOptionsScoreBanner already hold the values the scoreboard step inserted.
        /// </summary>
        public void InsertPreviousVersionOptions(ScoreboardOptions V3Options, MultisportScoreboardPro V3Scoreboard, IWin32Window owner)
        {
            if (V3Options == null)
            {
                return;
            }
            if (!CanUpgradeFromPreviousVersion())
            {
                return;
            }

            InsertV2ScoreboardOptions(V3Options, V3Scoreboard, owner);
            InsertV2WebRemoteOptions(V3Scoreboard, owner);
            InsertV2ScoreBannerOptions(V3Options, V3Scoreboard);
        }

        /// <summary>
        /// Loads the old main options, maps keys, times, colors, texts, pictures, digit type, title
        /// and video queues onto V3Options, asks for licensed features where the old settings used
        /// them, then builds the screen list.
        /// </summary>
        private void InsertV2ScoreboardOptions(ScoreboardOptions V3Options, MultisportScoreboardPro V3Scoreboard, IWin32Window owner)
        {
            // Set through ref by InsertVideoQueue whenever a queue receives a video file; it
            // decides whether the Videos feature is requested.
            bool HaveVideoSelected = false;

            if (V3Options == null)
            {
                return;
            }

            // 1. Load the old options using the old options schema
            var V2ScoreboardOptions = this.GetV2ScoreboardOptions();

            // 2. Insert the option values into current scoreboard options
            var TheOptions = V3Options;

            // The one old start/stop key goes to Start, and Stop is set to None. Because InsertKey
            // clears any other option the lookup finds on the same key, when two assignments share
            // a key the later call keeps it and the earlier holder becomes None.
            InsertKey(TheOptions.KeyPeriodClockStart, V2ScoreboardOptions[cKStartStopClock]);
            InsertKey(TheOptions.KeyPeriodClockStop, Keys.None);
            InsertKey(TheOptions.KeyPeriodClockReset, V2ScoreboardOptions[cKResetClock]);

            // The old time-out key maps to the first time-out slot, and the second slot has no old
            // counterpart, so it is cleared.
            InsertKey(TheOptions.KeyTimeout1, V2ScoreboardOptions[cKTimeOut]);
            InsertKey(TheOptions.KeyTimeout2, Keys.None);

            InsertKey(TheOptions.KeyShowGameClockTimeOfDay, V2ScoreboardOptions[cKSGameClockSwitch]);

            InsertKey(TheOptions.KeyPeriodPlus1, V2ScoreboardOptions[cKPeriodPlus1]);
            InsertKey(TheOptions.KeyPeriodMinus1, Keys.None);

            // Possession keys get fixed arrow keys, since there is no stored value for them; they
            // still pass the disallow check and can clear another option already on Left or Right.
            InsertKey(TheOptions.KeyPossessionTeam1, Keys.Left);
            InsertKey(TheOptions.KeyPossessionTeam2, Keys.Right);
            InsertKey(TheOptions.KeyPossessionNone, Keys.None);

            InsertKey(TheOptions.KeyClearValue, V2ScoreboardOptions[cKClearValue]);
            InsertKey(TheOptions.KeyNewGame, V2ScoreboardOptions[cKNewGame]);
            InsertKey(TheOptions.KeyResetTeamFouls, Keys.None);
            InsertKey(TheOptions.KeyBuzzerSound, V2ScoreboardOptions[cKBuzzer]);

            InsertKey(TheOptions.KeyShowScoreboard, V2ScoreboardOptions[cKShowScoreboard]);
            InsertKey(TheOptions.KeyShowCorrectionScreen, Keys.None);

            // ChangeValue1 is cleared, and Plus3, Plus2, Plus1 and Minus1 take the old home-team
            // keys; the visitor block below follows the same pattern for team 2.
            InsertKey(TheOptions.KeyTeam1ScoreChangeValue1, Keys.None);
            InsertKey(TheOptions.KeyTeam1ScorePlus3, V2ScoreboardOptions[cKScoreHomePlus3]);
            InsertKey(TheOptions.KeyTeam1ScorePlus2, V2ScoreboardOptions[cKScoreHomePlus2]);
            InsertKey(TheOptions.KeyTeam1ScorePlus1, V2ScoreboardOptions[cKScoreHomePlus1]);
            InsertKey(TheOptions.KeyTeam1ScoreMinus1, V2ScoreboardOptions[cKScoreHomeMinus1]);
            InsertKey(TheOptions.KeyTeam1FoulsPlus1, Keys.None);
            InsertKey(TheOptions.KeyTeam1FoulsMinus1, Keys.None);

            InsertKey(TheOptions.KeyTeam2ScoreChangeValue1, Keys.None);
            InsertKey(TheOptions.KeyTeam2ScorePlus3, V2ScoreboardOptions[cKScoreVisitorPlus3]);
            InsertKey(TheOptions.KeyTeam2ScorePlus2, V2ScoreboardOptions[cKScoreVisitorPlus2]);
            InsertKey(TheOptions.KeyTeam2ScorePlus1, V2ScoreboardOptions[cKScoreVisitorPlus1]);
            InsertKey(TheOptions.KeyTeam2ScoreMinus1, V2ScoreboardOptions[cKScoreVisitorMinus1]);
            InsertKey(TheOptions.KeyTeam2FoulsPlus1, Keys.None);
            InsertKey(TheOptions.KeyTeam2FoulsMinus1, Keys.None);

            // Debounce is on only when the stored text is exactly "1" under a binary,
            // case-sensitive compare; the registered default "0" leaves it off.
            TheOptions.KeyDebounce.Enabled.Value = Operators.CompareString(V2ScoreboardOptions.get_Text(cTKeyDebounceEnabled), "1", false) == 0;
            // Registered defaults are 1 second for the duplicate-key delay, 20 minutes for the
            // period and 30 seconds for the time-out.
            TheOptions.KeyDebounce.DuplicateKeyDelay.Value = V2ScoreboardOptions.get_Time(cTDuplicateKeyDelay);

            TheOptions.TimePeriodLength.Value = V2ScoreboardOptions.get_Time(cTPeriodLength);
            TheOptions.TimeTimeout1.Value = V2ScoreboardOptions.get_Time(cTTimeOutLength);

            // Old colors fan out: Text fills both team names and text/borders; Scores fills
            // scores, fouls and possession-on; FormBackground fills the background and
            // possession-off, so an unlit possession marker blends with the form.
            TheOptions.ColorBackground.Value = V2ScoreboardOptions.get_Color(cCFormBackground);
            TheOptions.ColorNumberBackground.Value = V2ScoreboardOptions.get_Color(cCNumberBackground);
            // scores color is in old version the color for not only the scores but also "Score" labels, "Period number".
            // In the new version, just the scores
            TheOptions.ColorTeam1Name.Value = V2ScoreboardOptions.get_Color(cCText);
            TheOptions.ColorTeam2Name.Value = V2ScoreboardOptions.get_Color(cCText);
            TheOptions.ColorTextAndBorders.Value = V2ScoreboardOptions.get_Color(cCText);
            TheOptions.ColorPeriodClock.Value = V2ScoreboardOptions.get_Color(cCPeriodTime);
            TheOptions.ColorScores.Value = V2ScoreboardOptions.get_Color(cCScores);
            TheOptions.ColorPeriod.Value = V2ScoreboardOptions.get_Color(cCPeriod);
            TheOptions.ColorFouls.Value = V2ScoreboardOptions.get_Color(cCScores);
            TheOptions.ColorPossessionOn.Value = V2ScoreboardOptions.get_Color(cCScores);
            TheOptions.ColorPossessionOff.Value = V2ScoreboardOptions.get_Color(cCFormBackground);

            // Conversion.Val reads the leading number of the text, so "2px" gives 2 and "abc"
            // gives 0; any value above 0 turns the outline on.
            TheOptions.SelectedElementDisplayScreenEnabled.Value = Conversion.Val(V2ScoreboardOptions.get_Text(cTSelectedThickness)) > 0;
            TheOptions.SelectedElementDisplayScreenColor.Value = V2ScoreboardOptions.get_Color(cCSelectedElement);
            // A positive thickness is capped at 3 and rounded half to even: "5" gives 3, "2.6"
            // gives 3, "2.5" gives 2 and "1.5" gives 2. A zero or negative value leaves the
            // outline disabled but still stores 3 as its thickness.
            if (Conversion.Val(V2ScoreboardOptions.get_Text(cTSelectedThickness)) > 0)
            {
                TheOptions.SelectedElementDisplayScreenThickness.Value = (int)Math.Round(Math.Min(Conversion.Val(V2ScoreboardOptions.get_Text(cTSelectedThickness)), 3d));
            }
            else
            {
                TheOptions.SelectedElementDisplayScreenThickness.Value = 3;
            }

            // Text
            TheOptions.TextPeriod.Value = V2ScoreboardOptions.get_Text(cTPeriodHalf);

            // Not in v2
            TheOptions.ScoreChange1Value.Value = 5;
            // The five score-change slots get fixed values 5, 3, 2, 1 and -1, whatever was stored
            // before.
            TheOptions.ScoreChange2Value.Value = 3;
            TheOptions.ScoreChange3Value.Value = 2;
            TheOptions.ScoreChange4Value.Value = 1;
            TheOptions.ScoreChange5Value.Value = -1;

            // Not in v2
            TheOptions.UsePossession.Value = false;
            TheOptions.UseFouls.Value = false;

            // Only a stored value equal to 1 turns the period on; "2" or "0" both leave it off.
            TheOptions.UsePeriod.Value = Conversion.Val(V2ScoreboardOptions.get_Text(cTShowPeriod)) == 1;
            TheOptions.PictureScoreboardLogo.Value = V2ScoreboardOptions.get_Picture(cPScoreboard);
            TheOptions.PictureBackgroundPictureDisplayScreen.Value = V2ScoreboardOptions.get_Picture(cPBackgroundPicture);

            // The registered default for the clock direction is Down.
            TheOptions.PeriodClockDirection.Value = V2ScoreboardOptions.get_ClockDirection(cDPeriodDirection);

            // Confirmation choices have no stored counterpart and are set to fixed values.
            TheOptions.ConfirmNewGame.Value = true;
            TheOptions.ConfirmPeriodTimeReset.Value = false;
            TheOptions.ConfirmCloseScoreboard.Value = true;

            // The old digit type is copied only when it equals one of UIHelper.AllowedDigitTypes;
            // otherwise DigitType keeps whatever value it had before the upgrade.
            foreach (var TheLEDDigitType in UIHelper.AllowedDigitTypes)
            {
                if (V2ScoreboardOptions.get_DigitType(cDDigitType) == TheLEDDigitType)
                {
                    TheOptions.DigitType.Value = V2ScoreboardOptions.get_DigitType(cDDigitType);
                    break;
                }
            }

            // v2 had title and a scoreboard banner
            TheOptions.TopDisplayContent.Message.Value = V2ScoreboardOptions.get_Text(cTTitle);
            // Both the title text and the banner picture are copied whatever the old choice was;
            // the switch only picks which of them is shown.
            TheOptions.TopDisplayContent.Picture.Value = V2ScoreboardOptions.get_Picture(cPScoreboardBanner);
            // The default "0" and any unparsable text both end up as Title, which shows the
            // message; "1" or "Banner" shows the picture. A numeric value with no enum member
            // matches no case and leaves ShowContentItem unchanged.
            switch (ScoreboardTopTextToEnum(V2ScoreboardOptions.get_Text(cTScoreboardTop)))
            {
                case ScoreboardTopEnum.Title: // Title
                    {
                        TheOptions.TopDisplayContent.ShowContentItem.Value = MD.OptionsModular.ContentDisplayOption.ContentItemEnum.Message;
                        break;
                    }
                case ScoreboardTopEnum.Banner: // Banner
                    {
                        // According to the code logo doesn't matter if it's scoreboard picture is selected
                        TheOptions.TopDisplayContent.ShowContentItem.Value = MD.OptionsModular.ContentDisplayOption.ContentItemEnum.Picture;
                        break;
                    }
            }

            // The old home and visitor teams become Team1 and Team2, with names defaulting to
            // "Home Team" and "Visitor Team".
            TheOptions.Team1.Name.Value = V2ScoreboardOptions.get_Text(cTTeamNameHome);
            TheOptions.Team1.Logo.Value = V2ScoreboardOptions.get_Picture(cPTeamLogoHome);
            TheOptions.Team2.Name.Value = V2ScoreboardOptions.get_Text(cTTeamNameVisitor);
            TheOptions.Team2.Logo.Value = V2ScoreboardOptions.get_Picture(cPTeamLogoVisitor);

            // Each call rebuilds one queue named "Video 1", "Video 2" or "Video 3" from the old
            // trigger key and media file, and any one of them can set HaveVideoSelected.
            InsertVideoQueue(V2ScoreboardOptions, TheOptions.VideoPlayer, 1, cKVideo1, cMVideo1, ref HaveVideoSelected);
            InsertVideoQueue(V2ScoreboardOptions, TheOptions.VideoPlayer, 2, cKVideo2, cMVideo2, ref HaveVideoSelected);
            InsertVideoQueue(V2ScoreboardOptions, TheOptions.VideoPlayer, 3, cKVideo3, cMVideo3, ref HaveVideoSelected);

            // The Videos feature is requested only when a queue got a file and it is not already
            // on; if it is already on, no registration call is made.
            if (HaveVideoSelected)
            {
                if (!TheOptions.VideosEnabled.Value)
                {
                    TheOptions.VideosEnabled.Value = V3Scoreboard.RegistrationFeatureEnable(MultisportScoreboardPro.LicensedFeatureTypeEnum.Videos, owner) == MD.Registration.RegMain.FeatureStateReturn.Enable; // true if free feature or registered feature, false if feature not registered
                }
            }

            // The banner is shown only when the old flag is exactly 1 and the current option is
            // already on or the licence check returns Enable. Because && and || short-circuit, the
            // registration call runs only when the old flag is 1 and the option is currently off.
            TheOptions.ShowScoreBanner.Value = Conversion.Val(V2ScoreboardOptions.get_Text(cTShowScoreBannerScreen)) == 1 && (TheOptions.ShowScoreBanner.Value || V3Scoreboard.RegistrationFeatureEnable(MultisportScoreboardPro.LicensedFeatureTypeEnum.ScoreBanner, owner) == MD.Registration.RegMain.FeatureStateReturn.Enable);

            // 3. Form state stuff

            InsertV2ScoreboardScreens(V2ScoreboardOptions, V3Scoreboard, owner);
        }

        /// <summary>
        /// Replaces any queue of the same name with a new one that plays all its videos once, in
        /// order, from the first. The queue is added and given its trigger key even when no media
        /// was stored, in which case its video list stays empty and HaveVideoSelected is left as it
        /// was.
        /// </summary>
        private void InsertVideoQueue(MD.Options.OptionStore V2ScoreboardOptions, MD.OptionsModular.VideoPlayerOption VideoPlayer, int VideoNumber, string KeyName, string MediaName, ref bool HaveVideoSelected)
        {
            MD.OptionsModular.VideoPlayerOptionVideoQueue TheVideoQueue = new MD.OptionsModular.VideoPlayerOptionVideoQueue();
            MD.OptionsModular.VideoPlayerOptionVideo TheVideo = new MD.OptionsModular.VideoPlayerOptionVideo();

            // VideoNumber 2 yields "Video 2", the name used both to remove the old queue and to
            // name the new one.
            string VideoNameText = "Video " + Conversions.ToString(VideoNumber);

            // delete queue with matching name
            RemoveVideoQueueWithName(VideoPlayer, VideoNameText);
            // add a new queue with that name

            var withBlock = TheVideoQueue;
            withBlock.Name.Value = VideoNameText;

            // The queue is attached to VideoPlayer.VideoQueues before InsertKey assigns its
            // trigger key.
            VideoPlayer.VideoQueues.Add(TheVideoQueue);
            InsertKey(withBlock.TriggerKey, V2ScoreboardOptions[KeyName]);

            withBlock.NumberOfVideosToPlay.Value = MD.OptionsModular.VideoPlayerOptionVideoQueue.NumberOfVideosToPlayEnum.AllVideosInQueueOnce;
            withBlock.PlayOrder.Value = MD.OptionsModular.VideoPlayerOptionVideoQueue.PlayOrderEnum.InOrder;
            withBlock.WhereToStart.Value = MD.OptionsModular.VideoPlayerOptionVideoQueue.WhereToStartEnum.FirstVideo;

            // Only a non-empty stored media path adds a video entry and marks that a video was
            // selected.
            if (Operators.CompareString(V2ScoreboardOptions.get_Media(MediaName), "", false) != 0)
            {
                TheVideo.VideoFile.Value = V2ScoreboardOptions.get_Media(MediaName);
                withBlock.Videos.Add(TheVideo);
                HaveVideoSelected = true;
            }

        }

        /// <summary>
        /// Removes the first queue whose name matches under a binary, case-sensitive compare.
        /// Returning right after Remove means the loop never moves on over the changed collection;
        /// any further queues with the same name are left in place.
        /// </summary>
        private void RemoveVideoQueueWithName(MD.OptionsModular.VideoPlayerOption VideoPlayer, string TheName)
        {
            foreach (var TheVideoQueue in VideoPlayer.VideoQueues)
            {
                if (Operators.CompareString(TheVideoQueue.Name.Value, TheName, false) == 0)
                {
                    VideoPlayer.VideoQueues.Remove(TheVideoQueue);
                    return;
                }
            }
        }

        // 1. Loads the old options in the old schema
        private MD.Options.OptionStore GetV2ScoreboardOptions()
        {
            // Builds the old main-option schema: the disallow list first, then every key, color,
            // text, picture, time, clock direction, digit type and media entry with its default,
            // and LoadFromRegistry only after all are registered.
            var OSOptions = new MD.Options.OptionStore();

            DisallowedKeys(OSOptions);
            OSOptions.KeyAdd(cKStartStopClock, Keys.S);
            OSOptions.KeyAdd(cKResetClock, Keys.R);
            OSOptions.KeyAdd(cKSGameClockSwitch, Keys.C);
            OSOptions.KeyAdd(cKBuzzer, Keys.B);
            OSOptions.KeyAdd(cKClearValue, Keys.Back);

            OSOptions.KeyAdd(cKScoreHomePlus1, Keys.Insert);
            OSOptions.KeyAdd(cKScoreHomePlus2, Keys.Home);
            OSOptions.KeyAdd(cKScoreHomePlus3, Keys.Prior);
            OSOptions.KeyAdd(cKScoreHomeMinus1, Keys.U);

            OSOptions.KeyAdd(cKScoreVisitorPlus1, Keys.Delete);
            OSOptions.KeyAdd(cKScoreVisitorPlus2, Keys.End);
            OSOptions.KeyAdd(cKScoreVisitorPlus3, Keys.Next);
            OSOptions.KeyAdd(cKScoreVisitorMinus1, Keys.I);

            OSOptions.KeyAdd(cKPeriodPlus1, Keys.P);
            OSOptions.KeyAdd(cKNewGame, Keys.N);

            OSOptions.KeyAdd(cKTimeOut, Keys.Pause);

            OSOptions.KeyAdd(cKVideo1, Keys.Q);
            OSOptions.KeyAdd(cKVideo2, Keys.W);
            OSOptions.KeyAdd(cKVideo3, Keys.E);
            OSOptions.KeyAdd(cKShowScoreboard, Keys.A);

            OSOptions.ColorAdd(cCFormBackground, Color.Green);
            OSOptions.ColorAdd(cCNumberBackground, Color.Black);
            OSOptions.ColorAdd(cCPeriod, Color.Red);
            OSOptions.ColorAdd(cCScores, Color.Orange);
            OSOptions.ColorAdd(cCText, Color.White);
            OSOptions.ColorAdd(cCPeriodTime, Color.Red);
            OSOptions.ColorAdd(cCShots, Color.Yellow);
            OSOptions.ColorAdd(cCCk, Color.Yellow);
            OSOptions.ColorAdd(cCSaves, Color.Yellow);
            OSOptions.ColorAdd(cCSelectedElement, Color.Orange);

            // The default "0" means the selected-element outline comes out disabled in
            // InsertV2ScoreboardOptions unless a positive value is loaded.
            OSOptions.TextAdd(cTSelectedThickness, Conversions.ToString(0));

            OSOptions.TextAdd(cTTeamNameHome, "Home Team");
            OSOptions.TextAdd(cTTeamNameVisitor, "Visitor Team");

            OSOptions.PictureAdd(cPTeamLogoHome);
            OSOptions.PictureAdd(cPTeamLogoVisitor);

            OSOptions.PictureAdd(cPScoreboard);
            OSOptions.PictureAdd(cPBackgroundPicture);

            // Added in V2
            OSOptions.PictureAdd(cPScoreboardBanner);

            // TimeSpan(hours, minutes, seconds): 20 minutes for the period, 30 seconds for the
            // time-out and 1 second for the duplicate-key delay.
            OSOptions.TimeAdd(cTPeriodLength, new TimeSpan(0, 20, 0));
            OSOptions.TimeAdd(cTTimeOutLength, new TimeSpan(0, 0, 30));
            OSOptions.TimeAdd(cTDuplicateKeyDelay, new TimeSpan(0, 0, 1));
            // On/off flags are stored as text "1" or "0"; the readers compare Val of the text with
            // 1, except SaveWindowState, which counts any non-zero value.
            OSOptions.TextAdd(cTShowDisplayScreen, Conversions.ToString(1));
            OSOptions.TextAdd(cTShowControlScreen, Conversions.ToString(1));
            OSOptions.TextAdd(cTShowScoreBannerScreen, Conversions.ToString(1));
            OSOptions.TextAdd(cTShowPeriod, Conversions.ToString(1));

            OSOptions.TextAdd(cTSaveWindowState, Conversions.ToString(1));
            OSOptions.TextAdd(cTShowHelpAfterSplash, Conversions.ToString(1));

            OSOptions.TextAdd(cTKeyDebounceEnabled, Conversions.ToString(0));

            // "0" parses to ScoreboardTopEnum.Title, so the title message is shown unless another
            // value is loaded.
            OSOptions.TextAdd(cTScoreboardTop, Conversions.ToString(0));
            OSOptions.TextAdd(cTTitle, "Field Name");
            OSOptions.TextAdd(cTPeriodHalf, "Period");
            OSOptions.ClockDirectionAdd(cDPeriodDirection, MD.Timing.TimeKeeper.CountDirectionEnum.Down);

            OSOptions.DigitTypeAdd(cDDigitType, MD.LED.LEDTypeEnum.Segments);

            OSOptions.MediaAdd(cMVideo1);
            OSOptions.MediaAdd(cMVideo2);
            OSOptions.MediaAdd(cMVideo3);

            // Runs after every entry is registered, so the store holds all the names before
            // reading from the registry under cProgramName.
            OSOptions.LoadFromRegistry(cProgramName);

            return OSOptions;
        }

        // Keys that the previous version did not allow
        private void DisallowedKeys(MD.Options.OptionStore SBOptionStore)
        {
            // Fills the store's disallow list with function keys, digits, numpad keys, arrows,
            // modifiers, Space and a few punctuation keys, before any key binding is registered or
            // loaded.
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

            // note that typing into text boxes doesn't use the standard key processing.
            SBOptionStore.KeyDisallow(Keys.Space);
        }

        /// <summary>
        /// Assigns one key binding. A key the target option disallows becomes Keys.None. Any other
        /// option the lookup returns for the same key is cleared to None before this one takes the
        /// key, so at most one option holds it afterwards. For example, giving ResetClock R while
        /// NewGame holds R leaves NewGame at None.
        /// </summary>
        private void InsertKey(MD.OptionsModular.KeyOption TheKeyOption, Keys NewKey)
        {
            if (TheKeyOption.IsKeyDisallowed(NewKey))
            {
                NewKey = Keys.None;
            }

            MD.OptionsModular.KeyOption FoundKey = TheKeyOption.GetKeyOptionUsingKeyExcludingSelf(NewKey);
            if (FoundKey != null)
            {
                FoundKey.Value = Keys.None;
            }

            TheKeyOption.Value = NewKey;
        }

        /// <summary>
        /// Builds the replacement screen list from the old display and controller windows and
        /// passes it to V3Scoreboard.ReplaceProfileScreens in one call.
        /// </summary>
        private void InsertV2ScoreboardScreens(MD.Options.OptionStore V2ScoreboardOptions, MultisportScoreboardPro V3Scoreboard, IWin32Window owner)
        {
            var ReplaceProfileScreens = new MD.NetworkScoreboard.ReplaceProfileScreenList();
            bool HaveScreenEnabled = false;
            // Any non-zero value counts here, so "2" restores window sizes, whereas the screen
            // flags below need exactly 1.
            bool V2SaveWindow = Conversion.Val(V2ScoreboardOptions.get_Text(cTSaveWindowState)) != 0;

            // The display screen follows the old flag alone, with no licence check; its entry is
            // kept so it can be forced on later.
            var MainScreen = InsertV2ScoreboardNormalScreen("Scoreboard", "display", Conversion.Val(V2ScoreboardOptions.get_Text(cTShowDisplayScreen)) == 1, V2SaveWindow, ReplaceProfileScreens, ref HaveScreenEnabled);
            // The control screen needs the old flag equal to 1 and either an already enabled
            // control screen or a licence check that returns Enable; the check is skipped when the
            // flag is not 1 or the screen is already enabled.
            bool ControlScreenEnabled = Conversion.Val(V2ScoreboardOptions.get_Text(cTShowControlScreen)) == 1 && (V3Scoreboard.IsControlScreenEnabled() || V3Scoreboard.RegistrationFeatureEnable(MultisportScoreboardPro.LicensedFeatureTypeEnum.ControlScreen, owner) == MD.Registration.RegMain.FeatureStateReturn.Enable);
            // name in V2
            InsertV2ScoreboardNormalScreen("Controller", "control2", ControlScreenEnabled, V2SaveWindow, ReplaceProfileScreens, ref HaveScreenEnabled);

            // If neither screen ended up enabled, the display screen is switched on so the list
            // never has every screen off.
            if (!HaveScreenEnabled)
            {
                MainScreen.Enabled = true;
            }

            V3Scoreboard.ReplaceProfileScreens(ReplaceProfileScreens);

        }

        /// <summary>
        /// Creates one interactive screen entry, fills in maximized, full-screen and bounds from
        /// the stored window state when size saving is on and a state is found, adds it to the list
        /// and sets HaveScreenEnabled when the screen is enabled. The flag is only ever set to
        /// true, never back to false.
        /// </summary>
        private MD.NetworkScoreboard.ReplaceProfileScreen InsertV2ScoreboardNormalScreen(string WindowName, string ScreenTypeId, bool ScreenEnabled, bool SaveSizeAndPosition, MD.NetworkScoreboard.ReplaceProfileScreenList ReplaceProfileScreens, ref bool HaveScreenEnabled)
        {
            MD.Common.WindowStateOption TheWindowState = null;

            var TheScreen = new MD.NetworkScoreboard.ReplaceProfileScreen();

            if (SaveSizeAndPosition)
            {
                // Reads the saved state of the old window by its name under cProgramName, such as
                // "Scoreboard" or "Controller".
                TheWindowState = MD.Common.WindowState.GetWindowStateNormalForm(cProgramName, WindowName);
            }

            var withBlock = TheScreen;
            withBlock.Enabled = ScreenEnabled;
            withBlock.ScreenTypeId = ScreenTypeId;
            withBlock.FormStateMode = MD.Scoreboard.FormState.FormStateModeEnum.Interactive;

            // A null window state leaves maximized, full-screen and bounds at the values of a new
            // ReplaceProfileScreen.
            if (TheWindowState is object)
            {
                withBlock.IsMaximized = TheWindowState.Maximized.Value;
                withBlock.IsFullScreen = TheWindowState.FullScreen.Value;
                // Rectangle takes left, top, width and height in that order, matching the four
                // stored window values.
                withBlock.CurrentBounds = new Rectangle(TheWindowState.WindowLeft.Value, TheWindowState.WindowTop.Value, TheWindowState.WindowWidth.Value, TheWindowState.WindowHeight.Value);
            }

            ReplaceProfileScreens.Add(TheScreen);
            if (TheScreen.Enabled)
            {
                HaveScreenEnabled = true;
            }

            return TheScreen;
        }

        /// <summary>
        /// Copies display order, shown fields, mirror and always-on-top settings from the
        /// display-order store and sixteen colors from the color store into V3Options.ScoreBanner.
        /// It then carries over the old banner window state when one is found.
        /// </summary>
        private void InsertV2ScoreBannerOptions(ScoreboardOptions V3Options, MultisportScoreboardPro V3Scoreboard)
        {
            if (V3Options == null)
            {
                return;
            }

            MD.Options.OptionStore OSOptions = GetV2ScoreBannerMainOptions();
            MD.Options.OptionStore OSColorOptions = GetV2ScoreBannerColorOptions();

            var SBOption = V3Options.ScoreBanner;
            // Indices are stored as text; Val then rounding turns "2" into 2, and text with no
            // leading number into 0.
            SBOption.TeamIndexTeamLogo.Value = (int)Math.Round(Conversion.Val(OSOptions.get_Text(cTTITeamLogo)));
            SBOption.TeamIndexTeamName.Value = (int)Math.Round(Conversion.Val(OSOptions.get_Text(cTTITeamName)));
            SBOption.TeamIndexTeamScore.Value = (int)Math.Round(Conversion.Val(OSOptions.get_Text(cTTITeamScore)));

            SBOption.MainIndexScoreboardLogo.Value = (int)Math.Round(Conversion.Val(OSOptions.get_Text(cTMIScoreboardLogo)));
            SBOption.MainIndexTeamHome.Value = (int)Math.Round(Conversion.Val(OSOptions.get_Text(cTMITeamHome)));
            SBOption.MainIndexTeamVisitor.Value = (int)Math.Round(Conversion.Val(OSOptions.get_Text(cTMITeamVisitor)));
            SBOption.MainIndexPeriod.Value = (int)Math.Round(Conversion.Val(OSOptions.get_Text(cTMIPeriod)));
            SBOption.MainIndexPeriodTime.Value = (int)Math.Round(Conversion.Val(OSOptions.get_Text(cTMIPeriodTime)));
            SBOption.MainIndexShotClock.Value = (int)Math.Round(Conversion.Val(OSOptions.get_Text(cTMIShotClock)));
            SBOption.MainIndexDownAndDistance.Value = (int)Math.Round(Conversion.Val(OSOptions.get_Text(cTMIDownAndDistance)));

            // Each of these switches is on only when its stored value is exactly 1; the registered
            // defaults are 0.
            SBOption.ShownFieldsTitle.Value = Conversion.Val(OSOptions.get_Text(cTShownFieldsTitle)) == 1;
            SBOption.ShownFieldsTimeouts.Value = Conversion.Val(OSOptions.get_Text(cTShownFieldsTOLs)) == 1;

            SBOption.MirrorTeamDisplayOrder.Value = Conversion.Val(OSOptions.get_Text(cTMirrorTeamDisplayOrder)) == 1;
            SBOption.AlwaysOnTop.Value = Conversion.Val(OSOptions.get_Text(cTAlwaysOnTop)) == 1;

            SBOption.ColorBackground.Value = OSColorOptions.get_Color(SBcCBackground);
            SBOption.ColorChromaKeyBackground.Value = OSColorOptions.get_Color(SBcCChromaKeyBackground);
            SBOption.ColorSeparators.Value = OSColorOptions.get_Color(SBcCSeparators);
            SBOption.ColorTitleForeColor.Value = OSColorOptions.get_Color(SBcCTitleForecolor);
            SBOption.ColorPeriodForeColor.Value = OSColorOptions.get_Color(SBcCPeriodForecolor);
            SBOption.ColorPeriodBackColor.Value = OSColorOptions.get_Color(SBcCPeriodBackcolor);
            SBOption.ColorTimeForeColor.Value = OSColorOptions.get_Color(SBcCTimeForecolor);
            SBOption.ColorTimeBackColor.Value = OSColorOptions.get_Color(SBcCTimeBackcolor);
            SBOption.ColorNameForeColorHome.Value = OSColorOptions.get_Color(SBcCNameForecolorHome);
            SBOption.ColorNameBackColorHome.Value = OSColorOptions.get_Color(SBcCNameBackcolorHome);
            SBOption.ColorScoreForeColorHome.Value = OSColorOptions.get_Color(SBcCScoreForecolorHome);
            SBOption.ColorScoreBackColorHome.Value = OSColorOptions.get_Color(SBcCScoreBackcolorHome);
            SBOption.ColorNameForeColorVisitor.Value = OSColorOptions.get_Color(SBcCNameForecolorVisitor);
            SBOption.ColorNameBackColorVisitor.Value = OSColorOptions.get_Color(SBcCNameBackcolorVisitor);
            SBOption.ColorScoreForeColorVisitor.Value = OSColorOptions.get_Color(SBcCScoreForecolorVisitor);
            SBOption.ColorScoreBackColorVisitor.Value = OSColorOptions.get_Color(SBcCScoreBackcolorVisitor);

            // This window state is read under its own program and window names, not under either
            // score banner store name.
            MD.Common.WindowStateOption TheWindowState = MD.Common.WindowState.GetWindowStateStretchForm(@"Multisport - Score Banner", "Score Banner");
            if (TheWindowState is object)
            {
                // Applies V3Options to the banner, copies the old window state into the
                // interactive options, reloads the window state from them, then applies
                // V3Scoreboard.Options. This happens only when an old window state was found.
                V3Scoreboard.ApplyOptionsScoreBanner(V3Options);
                V3Scoreboard.InteractiveOptions.ScoreBannerWindowState.Copy(TheWindowState);
                V3Scoreboard.ReloadScoreBannerWindowState();
                V3Scoreboard.ApplyOptionsScoreBanner(V3Scoreboard.Options);
            }

        }

        /// <summary>
        /// Registers the display-order entries with their defaults (team items 1 to 3, main items 1
        /// to 7, every switch 0) and then loads the stored values under
        /// cProgramNameScoreBannerDisplayOrder.
        /// </summary>
        private MD.Options.OptionStore GetV2ScoreBannerMainOptions()
        {
            var OSOptions = new MD.Options.OptionStore();

            OSOptions.TextAdd(cTTITeamLogo, Conversions.ToString(1));
            OSOptions.TextAdd(cTTITeamName, Conversions.ToString(2));
            OSOptions.TextAdd(cTTITeamScore, Conversions.ToString(3));

            OSOptions.TextAdd(cTMIScoreboardLogo, Conversions.ToString(1));
            OSOptions.TextAdd(cTMITeamHome, Conversions.ToString(2));
            OSOptions.TextAdd(cTMITeamVisitor, Conversions.ToString(3));
            OSOptions.TextAdd(cTMIPeriod, Conversions.ToString(4));
            OSOptions.TextAdd(cTMIPeriodTime, Conversions.ToString(5));
            OSOptions.TextAdd(cTMIShotClock, Conversions.ToString(6));
            OSOptions.TextAdd(cTMIDownAndDistance, Conversions.ToString(7));
            OSOptions.TextAdd(cTShownFieldsTitle, Conversions.ToString(0));
            OSOptions.TextAdd(cTShownFieldsTOLs, Conversions.ToString(0));

            OSOptions.TextAdd(cTMirrorTeamDisplayOrder, "0");
            OSOptions.TextAdd(cTAlwaysOnTop, Conversions.ToString(0));

            OSOptions.LoadFromRegistry(cProgramNameScoreBannerDisplayOrder);

            return OSOptions;
        }

        /// <summary>
        /// Registers the sixteen banner colors with defaults (a dark gray of RGB 64, 64, 64 for the
        /// background, green for chroma key, and black or white for the rest) and then loads the
        /// stored colors under cProgramNameScoreBannerColors.
        /// </summary>
        private MD.Options.OptionStore GetV2ScoreBannerColorOptions()
        {
            var OSColorOptions = new MD.Options.OptionStore();

            OSColorOptions.ColorAdd(SBcCBackground, Color.FromArgb(64, 64, 64));
            OSColorOptions.ColorAdd(SBcCChromaKeyBackground, Color.Green);
            OSColorOptions.ColorAdd(SBcCSeparators, Color.White);
            OSColorOptions.ColorAdd(SBcCTitleForecolor, Color.White);
            OSColorOptions.ColorAdd(SBcCPeriodForecolor, Color.Black);
            OSColorOptions.ColorAdd(SBcCPeriodBackcolor, Color.White);
            OSColorOptions.ColorAdd(SBcCTimeForecolor, Color.Black);
            OSColorOptions.ColorAdd(SBcCTimeBackcolor, Color.White);
            OSColorOptions.ColorAdd(SBcCNameForecolorHome, Color.White);
            OSColorOptions.ColorAdd(SBcCNameBackcolorHome, Color.Black);
            OSColorOptions.ColorAdd(SBcCScoreForecolorHome, Color.White);
            OSColorOptions.ColorAdd(SBcCScoreBackcolorHome, Color.Black);
            OSColorOptions.ColorAdd(SBcCNameForecolorVisitor, Color.White);
            OSColorOptions.ColorAdd(SBcCNameBackcolorVisitor, Color.Black);
            OSColorOptions.ColorAdd(SBcCScoreForecolorVisitor, Color.White);
            OSColorOptions.ColorAdd(SBcCScoreBackcolorVisitor, Color.Black);

            OSColorOptions.LoadFromRegistry(cProgramNameScoreBannerColors);

            return OSColorOptions;
        }

        /// <summary>
        /// Copies the old web remote settings into
        /// V3Scoreboard.InteractiveOptions.WebRemoteOptions, not into the ScoreboardOptions
        /// argument. It then calls MakeServerUseOptions so the server manager is told to use the
        /// new values once they are all set.
        /// </summary>
        private void InsertV2WebRemoteOptions(MultisportScoreboardPro V3Scoreboard, IWin32Window owner)
        {
            bool V2RemoteRunning = false;

            var OSOptions = GetV2WebRemoteOptions();
            var TheOptions = V3Scoreboard.InteractiveOptions.WebRemoteOptions;
            TheOptions.Username.Value = OSOptions.get_Text(cTRemoteUsername);
            TheOptions.Password.Value = OSOptions.get_Text(cTRemotePassword);
            string text = OSOptions.get_Text(cTRemotePortAuto);
            {
                var withBlock = TheOptions.PortAuto;
                bool argresult = withBlock.Value;
                // bool.TryParse accepts "True" or "false" in any case and writes false when
                // parsing fails, so the failure branch below resets PortAuto to true; the
                // registered default is Conversions.ToString(true), which is "True".
                bool parsed = bool.TryParse(text, out argresult);
                withBlock.Value = argresult;
                if (!parsed)
                    TheOptions.PortAuto.Value = true;
            }
            // Val and rounding turn the port text into an int: the default "80" gives 80, and text
            // with no leading number gives 0.
            TheOptions.PortAutoPreferred.Value = (int)Math.Round(Conversion.Val(OSOptions.get_Text(cTRemotePortAutoPreferred)));
            TheOptions.Port.Value = (int)Math.Round(Conversion.Val(OSOptions.get_Text(cTRemotePort)));
            // Running starts from the stored "True" or "False" text; anything TryParse rejects
            // counts as not running.
            if (!bool.TryParse(OSOptions.get_Text(cTRemoteRunning), out V2RemoteRunning))
            {
                V2RemoteRunning = false;
            }
            // The remote runs only when it was running before and is either already running now or
            // the WebRemote licence check returns Enable; short-circuiting skips the check in the
            // other cases.
            TheOptions.Running.Value = V2RemoteRunning && (TheOptions.Running.Value || V3Scoreboard.RegistrationFeatureEnable(MultisportScoreboardPro.LicensedFeatureTypeEnum.WebRemote, owner) == MD.Registration.RegMain.FeatureStateReturn.Enable);

            V3Scoreboard.WebRemoteServerManager.MakeServerUseOptions();
        }

        /// <summary>
        /// Registers the web remote entries with defaults (empty username and password, automatic
        /// port on, port 80 for both port entries, not running) and loads them under the same
        /// cProgramName as the main options.
        /// </summary>
        private MD.Options.OptionStore GetV2WebRemoteOptions()
        {
            var OSOptions = new MD.Options.OptionStore();
            OSOptions.TextAdd(cTRemoteUsername, "");
            OSOptions.TextAdd(cTRemotePassword, "");
            OSOptions.TextAdd(cTRemotePortAuto, Conversions.ToString(true));
            OSOptions.TextAdd(cTRemotePortAutoPreferred, Conversions.ToString(80));
            OSOptions.TextAdd(cTRemotePort, Conversions.ToString(80));
            OSOptions.TextAdd(cTRemoteRunning, Conversions.ToString(false));

            OSOptions.LoadFromRegistry(cProgramName);

            return OSOptions;
        }
    }
}
