using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using MD.LED;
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
        private const string cProgramName = "OptionStore Test Program";

        private readonly string m_TempFolder;

        public UpgraderTests()
        {
            m_TempFolder = Path.Combine(Path.GetTempPath(), "UpgraderTests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(m_TempFolder);
            UseMonoRegistryFolder(Path.Combine(m_TempFolder, "registry"));
        }

        public void Dispose()
        {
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
            Type KeyHandlerType = typeof(object).Assembly.GetType("Microsoft.Win32.KeyHandler");
            Assert.True(KeyHandlerType != null, "These tests run under Mono.");
            lock (KeyHandlerType)
            {
                KeyHandlerType.GetField("user_store", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, TheFolder);
                ((Hashtable)KeyHandlerType.GetField("key_to_handler", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Clear();
                ((Hashtable)KeyHandlerType.GetField("dir_to_handler", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Clear();
            }
        }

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
            Interaction.SaveSetting(cProgramName, "Keys", "StartStopClock", ((int)Keys.T).ToString());
            Interaction.SaveSetting(cProgramName, "Keys", "Video1", ((int)Keys.F5).ToString());
            Interaction.SaveSetting(cProgramName, "Colors", "FormBackground", Color.Navy.ToArgb().ToString());
            Interaction.SaveSetting(cProgramName, "Text", "TeamNameHome", "Lions");
            Interaction.SaveSetting(cProgramName, "Pictures", "TeamLogoHome", "/pictures/lions.png");
            Interaction.SaveSetting(cProgramName, "Media", "Video1", "/videos/goal.avi");
            Interaction.SaveSetting(cProgramName, "Times", "PeriodLength", new TimeSpan(0, 12, 30).ToString());
            Interaction.SaveSetting(cProgramName, "ClockDirections", "PeriodDirection", "0");
            Interaction.SaveSetting(cProgramName, "DigitTypes", "DigitType", "1");

            OptionStore TheStore = NewStore();
            TheStore.LoadFromRegistry(cProgramName);

            Assert.Equal(Keys.T, TheStore["StartStopClock"]);
            Assert.Equal(Keys.F5, TheStore["Video1"]);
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
            Assert.Equal(Color.Green, NothingStored.get_Color("FormBackground"));
            Assert.Equal("Home Team", NothingStored.get_Text("TeamNameHome"));
            Assert.Equal("", NothingStored.get_Picture("TeamLogoHome"));
            Assert.Equal(new TimeSpan(0, 20, 0), NothingStored.get_Time("PeriodLength"));

            // Another entry stored, and text that doesn't read as its kind: the defaults stay.
            Interaction.SaveSetting(cProgramName, "Text", "Title", "Field Name");
            Interaction.SaveSetting(cProgramName, "Colors", "FormBackground", "green");
            Interaction.SaveSetting(cProgramName, "Times", "PeriodLength", "twenty");
            Interaction.SaveSetting(cProgramName, "DigitTypes", "DigitType", "7");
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
            Interaction.SaveSetting(cProgramName, "Keys", "StartStopClock", ((int)Keys.Left).ToString());

            OptionStore TheStore = NewStore();
            TheStore.KeyAdd("PossessionLeft", Keys.Left);
            TheStore.LoadFromRegistry(cProgramName);

            Assert.Equal(Keys.S, TheStore["StartStopClock"]);
            Assert.Equal(Keys.None, TheStore["PossessionLeft"]);
        }
    }
}
