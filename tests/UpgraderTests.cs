/*
 * Tests two layers of importing older settings. OptionStore holds named keys, colours, texts,
 * pictures, media, times, clock directions and digit types, each with a default, and fills them
 * with LoadFromRegistry. Three IOptionsUpgrader classes read an older program's registry values
 * into a copy of the scoreboard's options, and they also change the session's profile screens and
 * interactive options. The constructor points Mono's user registry at a fresh temporary folder
 * before any value is written, and Dispose points it back and deletes the folder, so each test
 * starts with nothing stored. Values go in through Save and its helpers as invariant-culture
 * strings.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MD.LED;
using MD.NetworkScoreboard;
using MD.OptionsModular;
using MD.Options;
using MD.Timing;
using Microsoft.VisualBasic;
using Xunit;

namespace Multisport_Scoreboard_Pro.Tests
{
    /// <summary>
    /// Importing the options of the older programs ("v2") from the registry. Each test has its own
    /// registry in a temporary folder; the values are written with VB's SaveSetting, as the older
    /// programs wrote them.
    /// </summary>
    public class UpgraderTests : IDisposable
    {
        /// <summary>
        /// The application name passed both to SaveSetting and to LoadFromRegistry; the two must
        /// match for stored values to be found.
        /// </summary>
        private const string cProgramName = "OptionStore Test Program";

        private readonly string m_TempFolder;

        public UpgraderTests()
        {
            // A GUID-named folder, so separate runs never share a registry. It holds the registry
            // folder and is deleted with it in Dispose.
            m_TempFolder = Path.Combine(Path.GetTempPath(), "UpgraderTests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(m_TempFolder);
            UseMonoRegistryFolder(Path.Combine(m_TempFolder, "registry"));
        }

        public void Dispose()
        {
            // Resets the registry folder before deleting, so the handler tables no longer refer to
            // keys inside the folder being removed.
            UseMonoRegistryFolder(null);
            Directory.Delete(m_TempFolder, true);
        }

        /// <summary>
        /// Mono keeps HKEY_CURRENT_USER in $HOME/.mono/registry, reads HOME once at start and
        /// caches the folder and the open keys (MONO_REGISTRY_PATH only moves HKEY_LOCAL_MACHINE).
        /// So the folder and the caches are set here; null goes back to the user's own folder.
        /// </summary>
        private static void UseMonoRegistryFolder(string TheFolder)
        {
            // Finds the internal type in the core library by reflection. When it is not found,
            // GetType returns null and the assert fails with its message, before any field access.
            Type KeyHandlerType = typeof(object).Assembly.GetType("Microsoft.Win32.KeyHandler");
            Assert.True(KeyHandlerType != null, "These tests run under Mono.");
            // Locking on the Type keeps two calls of this method from interleaving the folder
            // change with the two table clears.
            lock (KeyHandlerType)
            {
                // Sets the folder field and then empties both handler tables, so keys opened under
                // the previous folder are opened again from the new one.
                KeyHandlerType.GetField("user_store", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, TheFolder);
                ((Hashtable)KeyHandlerType.GetField("key_to_handler", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Clear();
                ((Hashtable)KeyHandlerType.GetField("dir_to_handler", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Clear();
            }
        }

        /// <summary>
        /// Builds a store with one entry of each kind and a known default, and marks Left as
        /// disallowed. Loaded values are compared with these defaults: S, Green, Home Team, 20
        /// minutes, Down and Segments must remain when nothing valid is stored. Video1 is added
        /// both as a key and as media, and the two are read apart.
        /// </summary>
        private static OptionStore NewStore()
        {
            OptionStore TheStore = new OptionStore();
            TheStore.KeyDisallow(Keys.Left);
            TheStore.KeyAdd("StartStopClock", Keys.S);
            TheStore.KeyAdd("Video1", Keys.Q);
            TheStore.ColorAdd("FormBackground", Color.Green);
            TheStore.TextAdd("TeamNameHome", "Home Team");
            TheStore.PictureAdd("TeamLogoHome");
            TheStore.MediaAdd("Video1", "");
            TheStore.TimeAdd("PeriodLength", new TimeSpan(0, 20, 0));
            TheStore.ClockDirectionAdd("PeriodDirection", TimeKeeper.CountDirectionEnum.Down);
            TheStore.DigitTypeAdd("DigitType", LEDTypeEnum.Segments);
            return TheStore;
        }

        [Fact]
        public void LoadFromRegistry_ReadsStoredValues()
        {
            // Each kind has its own section. SaveKey writes the Keys value as an integer under
            // Keys, SaveColor writes the ARGB integer under Colors, and a time is written as
            // TimeSpan text such as 00:12:30.
            SaveKey(cProgramName, "StartStopClock", Keys.T);
            SaveKey(cProgramName, "Video1", Keys.F5);
            SaveColor(cProgramName, "FormBackground", Color.Navy);
            Save(cProgramName, "Text", "TeamNameHome", "Lions");
            Save(cProgramName, "Pictures", "TeamLogoHome", "/pictures/lions.png");
            Save(cProgramName, "Media", "Video1", "/videos/goal.avi");
            Save(cProgramName, "Times", "PeriodLength", new TimeSpan(0, 12, 30));
            // The asserts expect ClockDirections 0 to load as Up and DigitTypes 1 as
            // SegmentsThicker. Both differ from the defaults Down and Segments, so a value that
            // was not read would fail.
            Save(cProgramName, "ClockDirections", "PeriodDirection", "0");
            Save(cProgramName, "DigitTypes", "DigitType", "1");

            OptionStore TheStore = NewStore();
            TheStore.LoadFromRegistry(cProgramName);

            Assert.Equal(Keys.T, TheStore["StartStopClock"]);
            Assert.Equal(Keys.F5, TheStore["Video1"]);
            // Compared by ARGB so that a named and an unnamed colour of the same value count as
            // equal.
            Assert.Equal(Color.Navy.ToArgb(), TheStore.get_Color("FormBackground").ToArgb());
            Assert.Equal("Lions", TheStore.get_Text("TeamNameHome"));
            Assert.Equal("/pictures/lions.png", TheStore.get_Picture("TeamLogoHome"));
            Assert.Equal("/videos/goal.avi", TheStore.get_Media("Video1"));
            Assert.Equal(new TimeSpan(0, 12, 30), TheStore.get_Time("PeriodLength"));
            Assert.Equal(TimeKeeper.CountDirectionEnum.Up, TheStore.get_ClockDirection("PeriodDirection"));
            Assert.Equal(LEDTypeEnum.SegmentsThicker, TheStore.get_DigitType("DigitType"));
        }

        [Fact]
        public void LoadFromRegistry_KeepsDefaultsWhereNothingIsStored()
        {
            OptionStore NothingStored = NewStore();
            NothingStored.LoadFromRegistry(cProgramName);
            Assert.Equal(Keys.S, NothingStored["StartStopClock"]);
            // Here Green is compared directly, name included. The store must hand back a colour
            // equal to the very default it was given, not just one with the same ARGB value.
            Assert.Equal(Color.Green, NothingStored.get_Color("FormBackground"));
            Assert.Equal("Home Team", NothingStored.get_Text("TeamNameHome"));
            Assert.Equal("", NothingStored.get_Picture("TeamLogoHome"));
            Assert.Equal(new TimeSpan(0, 20, 0), NothingStored.get_Time("PeriodLength"));

            // Another entry stored, and text that doesn't read as its kind: the defaults stay.
            Save(cProgramName, "Text", "Title", "Field Name");
            // Colours and times are read as numbers and TimeSpans, so green and twenty fail to
            // parse. The asserts expect Green and 20 minutes to remain, not an empty or zero
            // value. ClockDirection keeps Down because nothing was stored for it.
            Save(cProgramName, "Colors", "FormBackground", "green");
            Save(cProgramName, "Times", "PeriodLength", "twenty");
            Save(cProgramName, "DigitTypes", "DigitType", "7");
            OptionStore PartlyStored = NewStore();
            PartlyStored.LoadFromRegistry(cProgramName);
            Assert.Equal(Keys.S, PartlyStored["StartStopClock"]);
            Assert.Equal("Home Team", PartlyStored.get_Text("TeamNameHome"));
            Assert.Equal(Color.Green, PartlyStored.get_Color("FormBackground"));
            Assert.Equal(new TimeSpan(0, 20, 0), PartlyStored.get_Time("PeriodLength"));
            Assert.Equal(TimeKeeper.CountDirectionEnum.Down, PartlyStored.get_ClockDirection("PeriodDirection"));
            Assert.Equal(LEDTypeEnum.Segments, PartlyStored.get_DigitType("DigitType"));
        }

        [Fact]
        public void LoadFromRegistry_RefusesDisallowedKeys()
        {
            // Left is stored for StartStopClock although NewStore disallows it, so the load must
            // keep S.
            SaveKey(cProgramName, "StartStopClock", Keys.Left);

            OptionStore TheStore = NewStore();
            // A default that is itself disallowed: the assert expects it to read back as Keys.None
            // rather than Left.
            TheStore.KeyAdd("PossessionLeft", Keys.Left);
            TheStore.LoadFromRegistry(cProgramName);

            Assert.Equal(Keys.S, TheStore["StartStopClock"]);
            Assert.Equal(Keys.None, TheStore["PossessionLeft"]);
        }

        #region "Upgraders"

        /// <summary>
        /// Registry names each upgrader reads from; the score banner tests build longer names from
        /// them.
        /// </summary>
        private const string cFutsal = "Futsal Scoreboard Pro";
        private const string cMultisport = "Multisport Scoreboard Standard";
        private const string cRugby = "Rugby Scoreboard Standard";

        /// <summary>
        /// Maps a program name to its upgrader. Any name other than the Futsal and Multisport ones
        /// gets the Rugby upgrader.
        /// </summary>
        private static IOptionsUpgrader NewUpgrader(string TheProgramName)
        {
            switch (TheProgramName)
            {
                case cFutsal:
                    return new OptionsUpgraderFutsalProV2();
                case cMultisport:
                    return new OptionsUpgraderMultisportStandardV2();
                default:
                    return new OptionsUpgraderRugbyStandardV2();
            }
        }

        private static void Save(string TheProgramName, string TheSection, string TheName, object TheValue)
        {
            // Writes text formatted with the invariant culture, so integers, ARGB values and
            // TimeSpans are stored the same way on any machine culture.
            Interaction.SaveSetting(TheProgramName, TheSection, TheName, Convert.ToString(TheValue, System.Globalization.CultureInfo.InvariantCulture));
        }

        private static void SaveKey(string TheProgramName, string TheName, Keys TheKey)
        {
            // Keys are stored as their integer value; Keys.T, for example, is 84.
            Save(TheProgramName, "Keys", TheName, (int)TheKey);
        }

        private static void SaveColor(string TheProgramName, string TheName, Color TheColor)
        {
            // Colours are stored as signed ARGB integers. Navy has alpha 255, so it is stored as a
            // negative number.
            Save(TheProgramName, "Colors", TheName, TheColor.ToArgb());
        }

        private static void SaveWindow(string TheProgramName, string TheWindowName, Rectangle TheBounds)
        {
            // Each window has its own section, named after the window, holding its four bounds as
            // integers.
            Save(TheProgramName, TheWindowName, "Left", TheBounds.Left);
            Save(TheProgramName, TheWindowName, "Top", TheBounds.Top);
            Save(TheProgramName, TheWindowName, "Width", TheBounds.Width);
            Save(TheProgramName, TheWindowName, "Height", TheBounds.Height);
        }

        /// <summary>
        /// What the import button does: the older program is found, and its options go into a
        /// copy of the scoreboard's options, the licence prompts answered with OK. Returns the
        /// imported options; TheCaptions gets the caption of each prompt answered.
        /// </summary>
        private static ScoreboardOptions Import(ScoreboardSession TheSession, string TheProgramName, List<string> TheCaptions = null)
        {
            // Fails at once if the upgrader finds no older program. Each caller stores at least
            // one value under the program name first; the defaults theory does this with an entry
            // no asserted setting reads.
            IOptionsUpgrader TheUpgrader = NewUpgrader(TheProgramName);
            Assert.True(TheUpgrader.CanUpgradeFromPreviousVersion());
            // The upgrader writes into a copy, not the live Options. Asserts read option values
            // from the returned copy, but read screens and interactive options from the session,
            // which the upgrader changes directly.
            ScoreboardOptions TheOptions = (ScoreboardOptions)TheSession.Scoreboard.Options.Copy();
            // The third argument is null. Scoreboard windows that open during the import are left
            // alone. Every other dialog has its caption recorded, when a list was given, and is
            // closed with its OK button.
            ScoreboardSession.AnswerDialogsDuring(() => TheUpgrader.InsertPreviousVersionOptions(TheOptions, TheSession.Scoreboard, null), TheDialog =>
            {
                // The import replaces the screens, so a new display screen opens too.
                if (TheDialog is MD.Scoreboard.BaseScoreboardForm)
                {
                    return;
                }
                TheCaptions?.Add(TheDialog.Text);
                ScoreboardSession.ClickButton(TheDialog, "OK");
            });
            return TheOptions;
        }

        /// <summary>
        /// Single fails the test if the profile holds no screen of that type, or more than one.
        /// </summary>
        private static ProfileScreen Screen(ScoreboardSession TheSession, string TheScreenTypeId)
        {
            return TheSession.Scoreboard.Profile.Screens.Single(TheScreen => TheScreen.ScreenTypeId.Value == TheScreenTypeId);
        }

        /// <summary>
        /// Finds a video queue by name, such as Video 1; Single fails on a missing or repeated
        /// name.
        /// </summary>
        private static VideoPlayerOptionVideoQueue Queue(ScoreboardOptions TheOptions, string TheName)
        {
            return TheOptions.VideoPlayer.VideoQueues.Single(TheQueue => TheQueue.Name.Value == TheName);
        }

        [Fact]
        public void FutsalPro_ImportsStoredSettings()
        {
            SaveKey(cFutsal, "StartStopClock", Keys.T);
            SaveKey(cFutsal, "Buzzer", Keys.F1);        // v2 refused F1: its default B stays
            SaveKey(cFutsal, "Video2", Keys.Q);         // taken from ScoreHomePlus1 (Q), a later key wins
            SaveKey(cFutsal, "FoulsVisitorPlus1", Keys.F);
            SaveColor(cFutsal, "FormBackground", Color.Navy);
            SaveColor(cFutsal, "Scores", Color.Purple);
            SaveColor(cFutsal, "TeamNameHome", Color.Cyan);
            Save(cFutsal, "Text", "Title", "Sports Hall");
            Save(cFutsal, "Text", "PeriodHalf", "Half");
            Save(cFutsal, "Text", "Fouls", "Fls");
            Save(cFutsal, "Text", "TeamNameHome", "Lions");
            Save(cFutsal, "Text", "TeamNameVisitor", "Tigers");
            // The asserts below expect control2 to be disabled in the profile after this.
            Save(cFutsal, "Text", "ShowControlScreen", "0");
            Save(cFutsal, "Pictures", "TeamLogoHome", "/pictures/lions.png");
            Save(cFutsal, "Media", "Video1", "/videos/goal.avi");
            Save(cFutsal, "Times", "PeriodLength", new TimeSpan(0, 25, 0));
            Save(cFutsal, "Times", "TimeOutLength", new TimeSpan(0, 1, 0));
            Save(cFutsal, "ClockDirections", "PeriodDirection", "0");
            Save(cFutsal, "DigitTypes", "DigitType", "1");
            // These bounds are expected on the display profile screen, not in the options copy.
            SaveWindow(cFutsal, "Scoreboard", new Rectangle(10, 20, 640, 480));

            using (var TheSession = new ScoreboardSession())
            {
                ScoreboardOptions o = Import(TheSession, cFutsal);

                Assert.Equal(Keys.T, o.KeyPeriodClockStart.Value);
                // Neither Buzzer nor Team1 score minus 1 ends with a stored key, so B and Z come
                // from the upgrader's own defaults.
                Assert.Equal(Keys.B, o.KeyBuzzerSound.Value);
                Assert.Equal(Keys.Z, o.KeyTeam1ScoreMinus1.Value);
                // This is the clash from Video2: KeyTeam1ScorePlus1 is left with no key rather
                // than sharing Q with the queue.
                Assert.Equal(Keys.None, o.KeyTeam1ScorePlus1.Value);
                Assert.Equal(Keys.F, o.KeyTeam2FoulsPlus1.Value);
                // Nothing was stored for possession, yet Left is expected here, although NewStore
                // in the tests above disallows it.
                Assert.Equal(Keys.Left, o.KeyPossessionTeam1.Value);
                Assert.Equal(Color.Navy.ToArgb(), o.ColorBackground.Value.ToArgb());
                Assert.Equal(Color.Purple.ToArgb(), o.ColorScores.Value.ToArgb());
                Assert.Equal(Color.Cyan.ToArgb(), o.ColorTeam1Name.Value.ToArgb());
                // Title becomes the top display message, and the stored Half and Fls become the
                // period and fouls labels.
                Assert.Equal("Sports Hall", o.TopDisplayContent.Message.Value);
                Assert.Equal("Half", o.TextPeriod.Value);
                Assert.Equal("Fls", o.TextFouls.Value);
                Assert.Equal(new TimeSpan(0, 25, 0), o.TimePeriodLength.Value);
                Assert.Equal(new TimeSpan(0, 1, 0), o.TimeTimeout1.Value);
                Assert.Equal(TimeKeeper.CountDirectionEnum.Up, o.PeriodClockDirection.Value);
                Assert.Equal(LEDTypeEnum.SegmentsThicker, o.DigitType.Value);
                Assert.Equal("Lions", o.Team1.Name.Value);
                Assert.Equal("Tigers", o.Team2.Name.Value);
                Assert.Equal("/pictures/lions.png", o.Team1.Logo.Value);
                // Only the home logo was stored, so the visitor logo is expected to be empty.
                Assert.Equal("", o.Team2.Logo.Value);

                // The queues keep their names and order. Video 1 gets its stored file with trigger
                // Y, which was not stored; Video 2 gets the stored key Q but no file.
                Assert.Equal(new[] { "Video 1", "Video 2", "Video 3" }, o.VideoPlayer.VideoQueues.Select(TheQueue => TheQueue.Name.Value));
                Assert.Equal(Keys.Y, Queue(o, "Video 1").TriggerKey.Value);
                Assert.Equal("/videos/goal.avi", Queue(o, "Video 1").Videos.Single().VideoFile.Value);
                Assert.Equal(Keys.Q, Queue(o, "Video 2").TriggerKey.Value);
                Assert.Equal(0, Queue(o, "Video 2").Videos.Count);

                // The profile is expected as display then control2, with the display on at the
                // stored Scoreboard bounds.
                Assert.Equal(new[] { "display", "control2" }, TheSession.Scoreboard.Profile.Screens.Select(TheScreen => TheScreen.ScreenTypeId.Value));
                Assert.True(Screen(TheSession, "display").Enabled.Value);
                Assert.Equal(new Rectangle(10, 20, 640, 480), Screen(TheSession, "display").CurrentBounds.Value);
                Assert.False(Screen(TheSession, "control2").Enabled.Value);
            }
        }

        [Fact]
        public void MultisportStandard_ImportsStoredSettings()
        {
            // The banner's order and colour settings sit under longer names with these suffixes.
            // Its window sits under a different name again, Multisport - Score Banner.
            const string cBannerOrder = cMultisport + " - Score Banner - Display Order";
            const string cBannerColors = cMultisport + " - Score Banner - Colors";
            SaveKey(cMultisport, "ResetClock", Keys.G);
            SaveKey(cMultisport, "NewGame", Keys.Back); // taken from ClearValue (Back)
            SaveKey(cMultisport, "ScoreVisitorPlus3", Keys.V);
            SaveKey(cMultisport, "Video3", Keys.K);
            // One stored Text colour is expected in both ColorTextAndBorders and ColorTeam2Name,
            // so a single older colour feeds two new options.
            SaveColor(cMultisport, "Text", Color.Yellow);
            SaveColor(cMultisport, "PeriodTime", Color.Blue);
            // With these values stored, the asserts expect the top display to show Picture with
            // the stored banner path.
            Save(cMultisport, "Text", "ScoreboardTop", "1");
            Save(cMultisport, "Text", "PeriodHalf", "Quarter");
            Save(cMultisport, "Text", "TeamNameVisitor", "Eagles");
            // The asserts expect this to clear UsePeriod.
            Save(cMultisport, "Text", "ShowPeriod", "0");
            Save(cMultisport, "Text", "ShowScoreBannerScreen", "0");
            Save(cMultisport, "Pictures", "ScoreboardBanner", "/pictures/banner.png");
            Save(cMultisport, "Pictures", "TeamLogoVisitor", "/pictures/eagles.png");
            Save(cMultisport, "Media", "Video3", "/videos/cheer.avi");
            Save(cMultisport, "Times", "PeriodLength", new TimeSpan(0, 12, 0));
            SaveWindow(cMultisport, "Scoreboard", new Rectangle(30, 40, 800, 600));
            Save(cBannerOrder, "Text", "TeamIndexTeamLogo", "3");
            Save(cBannerOrder, "Text", "MirrorTeamDisplayOrder", "1");
            SaveColor(cBannerColors, "Background", Color.Maroon);
            SaveWindow("Multisport - Score Banner", "Score Banner", new Rectangle(0, 700, 1280, 100));

            using (var TheSession = new ScoreboardSession())
            {
                ScoreboardOptions o = Import(TheSession, cMultisport);

                Assert.Equal(Keys.G, o.KeyPeriodClockReset.Value);
                Assert.Equal(Keys.Back, o.KeyNewGame.Value);
                // NewGame took Back from ClearValue, which is left with no key.
                Assert.Equal(Keys.None, o.KeyClearValue.Value);
                Assert.Equal(Keys.V, o.KeyTeam2ScorePlus3.Value);
                // Insert is not stored here; Futsal gave Q for the same option. The defaults
                // differ per upgrader, as the theory below also checks.
                Assert.Equal(Keys.Insert, o.KeyTeam1ScorePlus1.Value);
                Assert.Equal(Color.Yellow.ToArgb(), o.ColorTextAndBorders.Value.ToArgb());
                Assert.Equal(Color.Yellow.ToArgb(), o.ColorTeam2Name.Value.ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), o.ColorPeriodClock.Value.ToArgb());
                Assert.Equal("Quarter", o.TextPeriod.Value);
                Assert.False(o.UsePeriod.Value);
                Assert.Equal(ContentDisplayOption.ContentItemEnum.Picture, o.TopDisplayContent.ShowContentItem.Value);
                Assert.Equal("/pictures/banner.png", o.TopDisplayContent.Picture.Value);
                Assert.Equal(new TimeSpan(0, 12, 0), o.TimePeriodLength.Value);
                Assert.Equal("Eagles", o.Team2.Name.Value);
                Assert.Equal("/pictures/eagles.png", o.Team2.Logo.Value);
                Assert.Equal(Keys.K, Queue(o, "Video 3").TriggerKey.Value);
                Assert.Equal("/videos/cheer.avi", Queue(o, "Video 3").Videos.Single().VideoFile.Value);

                Assert.Equal(3, o.ScoreBanner.TeamIndexTeamLogo.Value);
                // Not stored, yet expected as 2 beside the stored logo index of 3.
                Assert.Equal(2, o.ScoreBanner.TeamIndexTeamName.Value);
                Assert.True(o.ScoreBanner.MirrorTeamDisplayOrder.Value);
                Assert.Equal(Color.Maroon.ToArgb(), o.ScoreBanner.ColorBackground.Value.ToArgb());
                // Green was not stored; it is expected from the banner defaults.
                Assert.Equal(Color.Green.ToArgb(), o.ScoreBanner.ColorChromaKeyBackground.Value.ToArgb());
                var TheBannerWindow = TheSession.Scoreboard.InteractiveOptions.ScoreBannerWindowState;
                // Banner window bounds go to the session's InteractiveOptions, not the copy; they
                // are compared as four integers.
                Assert.Equal(new[] { 0, 700, 1280, 100 }, new[] { TheBannerWindow.WindowLeft.Value, TheBannerWindow.WindowTop.Value, TheBannerWindow.WindowWidth.Value, TheBannerWindow.WindowHeight.Value });

                Assert.Equal(new Rectangle(30, 40, 800, 600), Screen(TheSession, "display").CurrentBounds.Value);
                Assert.False(Screen(TheSession, "control2").Enabled.Value);
            }
        }

        [Fact]
        public void RugbyStandard_ImportsStoredSettings()
        {
            const string cBannerOrder = cRugby + " - Score Banner - Display Order";
            const string cBannerColors = cRugby + " - Score Banner - Colors";
            // The plus 5 keys are expected on the score-change value 1 keys. The stored increment
            // 7 is expected in ScoreChange1Value, while ScoreChange2Value keeps 3.
            SaveKey(cRugby, "ScoreHomePlus5", Keys.H);
            SaveKey(cRugby, "ScoreVisitorPlus5", Keys.Space); // v2 refused Space: its default K stays
            SaveKey(cRugby, "TimeOut", Keys.T);
            SaveColor(cRugby, "NumberBackground", Color.DarkGray);
            Save(cRugby, "Text", "ScoreIncrement1Value", "7");
            Save(cRugby, "Text", "TeamNameHome", "Saints");
            Save(cRugby, "Text", "Title", "Stadium");
            Save(cRugby, "Text", "ShowDisplayScreen", "0");   // with no other screen on, the display stays on
            Save(cRugby, "Pictures", "TeamLogoHome", "/pictures/saints.png");
            Save(cRugby, "Media", "Video2", "/videos/try.avi");
            Save(cRugby, "Times", "TimeOutLength", new TimeSpan(0, 2, 0));
            // The delay is written as 00:00:00.5000000 and the enable flag as 1; both are expected
            // in KeyDebounce.
            Save(cRugby, "Times", "DuplicateKeyDelay", new TimeSpan(0, 0, 0, 0, 500));
            Save(cRugby, "Text", "KeyDebounceEnabled", "1");
            SaveWindow(cRugby, "Scoreboard", new Rectangle(50, 60, 700, 500));
            Save(cBannerOrder, "Text", "MainIndexPeriodTime", "2");
            Save(cBannerOrder, "Text", "AlwaysOnTop", "1");
            SaveColor(cBannerColors, "TimeBackcolor", Color.Orange);
            SaveWindow(cRugby + " - Score Banner", "Score Banner", new Rectangle(5, 600, 1000, 90));

            using (var TheSession = new ScoreboardSession())
            {
                ScoreboardOptions o = Import(TheSession, cRugby);

                Assert.Equal(Keys.H, o.KeyTeam1ScoreChangeValue1.Value);
                Assert.Equal(Keys.K, o.KeyTeam2ScoreChangeValue1.Value);
                Assert.Equal(Keys.T, o.KeyTimeout1.Value);
                Assert.Equal(7, o.ScoreChange1Value.Value);
                Assert.Equal(3, o.ScoreChange2Value.Value);
                Assert.Equal(Color.DarkGray.ToArgb(), o.ColorNumberBackground.Value.ToArgb());
                Assert.Equal("Saints", o.Team1.Name.Value);
                Assert.Equal("/pictures/saints.png", o.Team1.Logo.Value);
                Assert.Equal("Stadium", o.TopDisplayContent.Message.Value);
                // With a Title and no banner picture stored, the top display is expected to show
                // the message.
                Assert.Equal(ContentDisplayOption.ContentItemEnum.Message, o.TopDisplayContent.ShowContentItem.Value);
                Assert.Equal(new TimeSpan(0, 2, 0), o.TimeTimeout1.Value);
                Assert.True(o.KeyDebounce.Enabled.Value);
                Assert.Equal(new TimeSpan(0, 0, 0, 0, 500), o.KeyDebounce.DuplicateKeyDelay.Value);
                // W is not stored; only the file of Video 2 was.
                Assert.Equal(Keys.W, Queue(o, "Video 2").TriggerKey.Value);
                Assert.Equal("/videos/try.avi", Queue(o, "Video 2").Videos.Single().VideoFile.Value);

                Assert.Equal(2, o.ScoreBanner.MainIndexPeriodTime.Value);
                // Expected as 4 while only MainIndexPeriodTime was stored.
                Assert.Equal(4, o.ScoreBanner.MainIndexPeriod.Value);
                Assert.True(o.ScoreBanner.AlwaysOnTop.Value);
                Assert.Equal(Color.Orange.ToArgb(), o.ScoreBanner.ColorTimeBackColor.Value.ToArgb());
                // Only the top of the banner window is checked; it was stored under the Rugby name
                // with the Score Banner suffix.
                Assert.Equal(600, TheSession.Scoreboard.InteractiveOptions.ScoreBannerWindowState.WindowTop.Value);

                Assert.True(Screen(TheSession, "display").Enabled.Value);
                Assert.Equal(new Rectangle(50, 60, 700, 500), Screen(TheSession, "display").CurrentBounds.Value);
                Assert.False(Screen(TheSession, "control2").Enabled.Value);
            }
        }

        /// <summary>
        /// The older program saved something, but none of these settings: each takes its v2
        /// default, whatever the options held before.
        /// </summary>
        [Theory]
        [InlineData(cFutsal, 20, "Period", Keys.Q)]
        [InlineData(cMultisport, 20, "Period", Keys.Insert)]
        [InlineData(cRugby, 40, "Half", Keys.Insert)]
        public void Import_TakesV2DefaultsWhereNothingIsStored(string TheProgramName, int ThePeriodMinutes, string ThePeriodText, Keys TheTeam1Plus1Key)
        {
            // An entry that no asserted setting reads, so the program has saved something while
            // each checked setting stays unstored.
            Save(TheProgramName, "Other", "Unread", "1");

            // The session starts with non-default values, so each assert shows the older default
            // overwriting them rather than the earlier value surviving.
            using (var TheSession = new ScoreboardSession(TheOptions =>
            {
                TheOptions.TimePeriodLength.Value = new TimeSpan(0, 3, 0);
                TheOptions.Team1.Name.Value = "Before";
                TheOptions.ColorBackground.Value = Color.Red;
                TheOptions.KeyPeriodClockStart.Value = Keys.F5;
                TheOptions.DigitType.Value = LEDTypeEnum.SegmentsThicker;
            }))
            {
                ScoreboardOptions o = Import(TheSession, TheProgramName);

                Assert.Equal(new TimeSpan(0, ThePeriodMinutes, 0), o.TimePeriodLength.Value);
                // These values are shared by all three programs. Only the period length, the
                // period text and the Team1 plus 1 key vary, through InlineData.
                Assert.Equal(new TimeSpan(0, 0, 30), o.TimeTimeout1.Value);
                Assert.Equal(ThePeriodText, o.TextPeriod.Value);
                Assert.Equal("Field Name", o.TopDisplayContent.Message.Value);
                Assert.Equal("Home Team", o.Team1.Name.Value);
                Assert.Equal("Visitor Team", o.Team2.Name.Value);
                Assert.Equal("", o.Team1.Logo.Value);
                Assert.Equal(Color.Green.ToArgb(), o.ColorBackground.Value.ToArgb());
                Assert.Equal(Color.Orange.ToArgb(), o.ColorScores.Value.ToArgb());
                Assert.Equal(Keys.S, o.KeyPeriodClockStart.Value);
                Assert.Equal(TheTeam1Plus1Key, o.KeyTeam1ScorePlus1.Value);
                Assert.Equal(TimeKeeper.CountDirectionEnum.Down, o.PeriodClockDirection.Value);
                Assert.Equal(LEDTypeEnum.Segments, o.DigitType.Value);
                Assert.False(o.SelectedElementDisplayScreenEnabled.Value);
                Assert.Equal(3, o.VideoPlayer.VideoQueues.Count);
                Assert.True(o.VideoPlayer.VideoQueues.All(TheQueue => TheQueue.Videos.Count == 0));
                // Banner defaults are checked for the Multisport and Rugby imports only.
                if (TheProgramName != cFutsal)
                {
                    Assert.Equal(1, o.ScoreBanner.TeamIndexTeamLogo.Value);
                    Assert.Equal(7, o.ScoreBanner.MainIndexDownAndDistance.Value);
                    Assert.Equal(Color.FromArgb(64, 64, 64).ToArgb(), o.ScoreBanner.ColorBackground.Value.ToArgb());
                }
            }
        }

        /// <summary>
        /// The older program had the control screen, score banner, videos and web remote on: the
        /// licence is asked for each, refuses, and each stays off.
        /// </summary>
        [Theory]
        [InlineData(cFutsal, 3)]
        [InlineData(cMultisport, 4)]
        [InlineData(cRugby, 4)]
        public void Import_LeavesLicensedFeaturesOff(string TheProgramName, int TheLicencePrompts)
        {
            // Turns on the control screen, score banner and web remote, and gives Video 1 a file.
            // RemoteRunning is stored as True, not 1.
            Save(TheProgramName, "Text", "ShowControlScreen", "1");
            Save(TheProgramName, "Text", "ShowScoreBannerScreen", "1");
            Save(TheProgramName, "Text", "RemoteRunning", "True");
            Save(TheProgramName, "Media", "Video1", "/videos/goal.avi");

            using (var TheSession = new ScoreboardSession())
            {
                var TheCaptions = new List<string>();
                ScoreboardOptions o = Import(TheSession, TheProgramName, TheCaptions);

                // The prompt count comes from InlineData, 3 for Futsal and 4 for the others, and
                // every prompt must be captioned Licence Required.
                Assert.Equal(Enumerable.Repeat("Licence Required", TheLicencePrompts), TheCaptions);
                Assert.False(o.VideosEnabled.Value);
                // The file still arrives although videos stay disabled, so a refused licence turns
                // the feature off without dropping its settings.
                Assert.Equal("/videos/goal.avi", Queue(o, "Video 1").Videos.Single().VideoFile.Value);
                Assert.False(o.ShowScoreBanner.Value);
                Assert.False(TheSession.Scoreboard.InteractiveOptions.WebRemoteOptions.Running.Value);
                // The control screen stays off both in the scoreboard and as a window, while the
                // display screen stays on.
                Assert.False(TheSession.Scoreboard.IsControlScreenEnabled());
                Assert.True(Screen(TheSession, "display").Enabled.Value);
                Assert.Null(TheSession.OpenForm<frmControlScreen>());
            }
        }

        #endregion
    }
}
