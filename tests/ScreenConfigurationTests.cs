using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MD.NetworkScoreboard;
using Xunit;

namespace Multisport_Scoreboard_Pro.Tests
{
    /// <summary>
    /// The profile's screens and the options dialog's Screen Configuration tab. Each test has its
    /// own application data folder (Mono takes it from XDG_CONFIG_HOME).
    /// </summary>
    public class ScreenConfigurationTests : IDisposable
    {
        private readonly string m_TempFolder;
        private readonly string m_OldConfigHome;
        private readonly MultisportScoreboardPro m_oScoreboard;

        public ScreenConfigurationTests()
        {
            m_TempFolder = Path.Combine(Path.GetTempPath(), "ScreenConfigurationTests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(m_TempFolder);
            m_OldConfigHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", m_TempFolder);
            m_oScoreboard = new MultisportScoreboardPro();
        }

        public void Dispose()
        {
            foreach (var TheForm in Application.OpenForms.OfType<frmOptions>().ToList())
            {
                TheForm.Close();
            }
            bool Cancel = false;
            m_oScoreboard.FormClosing(ref Cancel, false);
            Pump(() => Application.OpenForms.Count == 0, 3000);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", m_OldConfigHome);
            Directory.Delete(m_TempFolder, true);
        }

        private static void Pump(Func<bool> TheCondition, int TheMilliseconds)
        {
            DateTime TheEnd = DateTime.Now.AddMilliseconds(TheMilliseconds);
            while (!TheCondition() && DateTime.Now < TheEnd)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>
        /// A timer that, once a form of the given kind is open, hands it to the action.
        /// </summary>
        private static Timer AnswerForm(Func<Form, bool> TheMatch, Action<Form> TheAnswer)
        {
            var TheTimer = new Timer();
            TheTimer.Interval = 100;
            TheTimer.Tick += (sender, e) =>
            {
                var TheForm = Application.OpenForms.Cast<Form>().FirstOrDefault(TheMatch);
                if (TheForm != null)
                {
                    TheAnswer(TheForm);
                }
            };
            TheTimer.Start();
            return TheTimer;
        }

        private static IEnumerable<T> FindControls<T>(Control TheParent) where T : Control
        {
            foreach (Control TheChild in TheParent.Controls)
            {
                if (TheChild is T TheMatch)
                {
                    yield return TheMatch;
                }
                foreach (var TheFound in FindControls<T>(TheChild))
                {
                    yield return TheFound;
                }
            }
        }

        private frmOptions ShowOptions()
        {
            m_oScoreboard.ShowOptions(null);
            var TheForm = Application.OpenForms.OfType<frmOptions>().Single();
            TheForm.tcTabs.SelectedTab = TheForm.tabScreenConfiguration;
            Application.DoEvents();
            return TheForm;
        }

        [Fact]
        public void ReplaceProfileScreens_GivesExactlyTheGivenScreens()
        {
            var TheList = new ReplaceProfileScreenList();
            TheList.Add(new ReplaceProfileScreen { ScreenTypeId = "display", Enabled = true, CurrentBounds = new Rectangle(10, 20, 640, 480) });
            TheList.Add(new ReplaceProfileScreen { ScreenTypeId = "control2", Enabled = false, IsFullScreen = true, CurrentBounds = new Rectangle(700, 30, 400, 300) });

            m_oScoreboard.ReplaceProfileScreens(TheList);

            var TheScreens = m_oScoreboard.Profile.Screens;
            Assert.Equal(TheList.Count, TheScreens.Count);
            for (int i = 0; i < TheList.Count; i++)
            {
                Assert.Equal(TheList[i].ScreenTypeId, TheScreens[i].ScreenTypeId.Value);
                Assert.Equal(TheList[i].Enabled, TheScreens[i].Enabled.Value);
                Assert.Equal(TheList[i].FormStateMode, TheScreens[i].FormStateMode.Value);
                Assert.Equal(TheList[i].IsMaximized, TheScreens[i].IsMaximized.Value);
                Assert.Equal(TheList[i].IsFullScreen, TheScreens[i].IsFullScreen.Value);
                Assert.Equal(TheList[i].CurrentBounds, TheScreens[i].CurrentBounds.Value);
            }
        }

        [Fact]
        public void ControlScreensOn_IsRefusedByTheLicence_AndStaysOff()
        {
            var TheOptionsForm = ShowOptions();
            var chkControl = FindControls<CheckBox>(TheOptionsForm.pssScreens).Single(TheBox => TheBox.Text == m_oScoreboard.ControlScreenTypeGroup.Name);
            Assert.False(chkControl.Checked);
            var TheAnswered = new List<string>();

            using (AnswerForm(TheForm => TheForm.GetType().Name.Contains("MessageBox"), TheForm =>
            {
                TheAnswered.Add(TheForm.Text);
                TheForm.Close();
            }))
            {
                chkControl.Checked = true;
            }

            Assert.Equal(new[] { "Licence Required" }, TheAnswered);
            Assert.False(chkControl.Checked);
            Assert.False(m_oScoreboard.IsControlScreenEnabled());
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), TheForm => TheForm is frmControlScreen);
        }

        [Fact]
        public void Cancel_RestoresTheScreensAsBeforeTheDialog()
        {
            var TheScreen = m_oScoreboard.Profile.Screens.Single(TheItem => TheItem.ScreenTypeId.Value == "display");
            var TheBounds = new Rectangle(100, 100, 640, 480);
            TheScreen.CurrentBounds.Value = TheBounds;
            var TheOptionsForm = ShowOptions();

            FindControls<ComboBox>(TheOptionsForm.pssScreens).First().SelectedItem = "Full Screen";
            using (AnswerForm(TheForm => TheForm is SizePositionWizard, TheForm =>
            {
                TheForm.Bounds = new Rectangle(30, 40, 500, 400);
                TheForm.AcceptButton.PerformClick();
            }))
            {
                FindControls<Button>(TheOptionsForm.pssScreens).First(TheButton => TheButton.Text == "Size and Position...").PerformClick();
            }
            Assert.True(TheScreen.IsFullScreen.Value);
            Assert.Equal(new Rectangle(30, 40, 500, 400), TheScreen.CurrentBounds.Value);

            TheOptionsForm.btnCancel.PerformClick();

            Assert.Equal(new[] { "display", "control2" }, m_oScoreboard.Profile.Screens.Select(TheItem => TheItem.ScreenTypeId.Value));
            Assert.False(TheScreen.IsFullScreen.Value);
            Assert.Equal(TheBounds, TheScreen.CurrentBounds.Value);
            var TheWindow = Application.OpenForms.OfType<frmDisplayScreen>().Single();
            Assert.Equal(FormBorderStyle.Sizable, TheWindow.FormBorderStyle);
            Assert.Equal(TheBounds, TheWindow.Bounds);
        }
    }
}
