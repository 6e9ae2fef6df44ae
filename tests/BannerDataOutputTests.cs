/*
 * xUnit tests that start a scoreboard through ScoreboardSession with fixed team names and per-test
 * options. They then check the score banner form found in Application.OpenForms, the data output
 * file and the notice log. xUnit creates a new instance for each test and calls Dispose after it,
 * which disposes that test's session. The helpers find banner controls by name anywhere in the
 * banner and compare their Left positions to check on-screen order.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MD.ScoreBanner;
using Xunit;

namespace Multisport_Scoreboard_Pro.Tests
{
    /// <summary>
    /// The score banner window and data output, set in the options file (both are licensed, so the
    /// test sets the option itself), and the notices log, on a scoreboard created the way
    /// Program.Main creates it.
    /// </summary>
    public class BannerDataOutputTests : IDisposable
    {
        private ScoreboardSession m_oSession;

        public void Dispose()
        {
            m_oSession?.Dispose();
        }

        /// <summary>
        /// Starts the scoreboard with the teams Lions and Tigers and the options TheSetup sets.
        /// </summary>
        private MultisportScoreboardPro StartWith(Action<ScoreboardOptions> TheSetup)
        {
            // The team names are set before TheSetup runs, so a test's own setup could still
            // override them.
            m_oSession = new ScoreboardSession(TheOptions =>
            {
                TheOptions.Team1.Name.Value = "Lions";
                TheOptions.Team2.Name.Value = "Tigers";
                TheSetup(TheOptions);
            });
            // Lets queued window messages run, so forms opened while the scoreboard starts are
            // shown before the test inspects them.
            Application.DoEvents();
            return m_oSession.Scoreboard;
        }

        private static void ShowBanner(ScoreboardOptions TheOptions)
        {
            TheOptions.ShowScoreBanner.Value = true;
            // Team items: name, score, logo.
            TheOptions.ScoreBanner.TeamIndexTeamName.Value = 1;
            TheOptions.ScoreBanner.TeamIndexTeamScore.Value = 2;
            TheOptions.ScoreBanner.TeamIndexTeamLogo.Value = 3;
        }

        private static ScoreBannerForm Banner()
        {
            // Single throws unless exactly one banner window is open, so each lookup also asserts
            // that.
            return Application.OpenForms.OfType<ScoreBannerForm>().Single();
        }

        private static Control Item(string TheName)
        {
            // The search is recursive, and Single requires exactly one control with that name.
            return Banner().Controls.Find(TheName, true).Single();
        }

        private static void AssertLeftToRight(params string[] TheNames)
        {
            for (int i = 1; i < TheNames.Length; i++)
            {
                Assert.True(Item(TheNames[i - 1]).Left < Item(TheNames[i]).Left, TheNames[i - 1] + " should be left of " + TheNames[i]);
            }
        }

        [Fact]
        public void BannerShowsTeamsInTheSetOrderAndMirrorsThem()
        {
            var TheScoreboard = StartWith(ShowBanner);

            Assert.Equal("Lions", Item("lblTeam1Name").Text);
            Assert.Equal("Tigers", Item("lblTeam2Name").Text);
            Assert.Equal("0", Item("lblTeam1Score").Text);
            // Unmirrored, both teams show their items in index order: name, score, logo.
            AssertLeftToRight("lblTeam1Name", "lblTeam1Score", "picTeam1Logo", "lblTeam2Name", "lblTeam2Score", "picTeam2Logo");

            // The copy is changed and applied instead of the live options. The same TheNewOptions
            // object is reused for the later applies.
            var TheNewOptions = (ScoreboardOptions)TheScoreboard.Options.Copy();
            TheNewOptions.ScoreBanner.MirrorTeamDisplayOrder.Value = true;
            TheScoreboard.ApplyNewOptions(TheNewOptions);
            // Mirroring reverses only team 2's items, so the two logos meet in the middle.
            AssertLeftToRight("lblTeam1Name", "lblTeam1Score", "picTeam1Logo", "picTeam2Logo", "lblTeam2Score", "lblTeam2Name");

            // Closed by the user (Alt+F4), it opens again on the next apply
            Banner().Close();
            // Reapplying unchanged options is enough to bring a closed banner back.
            TheScoreboard.ApplyNewOptions(TheNewOptions);
            Assert.Equal("Lions", Item("lblTeam1Name").Text);

            TheNewOptions.ShowScoreBanner.Value = false;
            TheScoreboard.ApplyNewOptions(TheNewOptions);
            Assert.Empty(Application.OpenForms.OfType<ScoreBannerForm>());
        }

        [Fact]
        public void ScoreChangeShowsOnTheBanner()
        {
            var TheScoreboard = StartWith(ShowBanner);

            TheScoreboard.Team2ScoreController.ChangeValue(3);

            Assert.Equal("3", Item("lblTeam2Score").Text);
        }

        [Fact]
        public void ReloadingTheWindowStateMovesTheBanner()
        {
            var TheScoreboard = StartWith(ShowBanner);
            var TheState = TheScoreboard.InteractiveOptions.ScoreBannerWindowState;
            TheState.WindowLeft.Value = 40;
            TheState.WindowTop.Value = 50;
            TheState.WindowWidth.Value = 600;
            TheState.WindowHeight.Value = 90;

            // The window state is edited in InteractiveOptions and then reloaded. DoEvents lets
            // the move and resize happen before Bounds is read.
            TheScoreboard.ReloadScoreBannerWindowState();
            Application.DoEvents();

            Assert.Equal(new System.Drawing.Rectangle(40, 50, 600, 90), Banner().Bounds);
        }

        [Fact]
        public void ScoreChangeRewritesTheDataOutputFile()
        {
            var TheScoreboard = StartWith(TheOptions =>
            {
                TheOptions.DataOutput.Enabled.Value = true;
                // The application data folder is the session's folder while it starts.
                TheOptions.DataOutput.FileName.Value = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "output.txt");
            });
            // The file is expected under m_oSession.Folder, so the test fails if the output were
            // written anywhere else.
            string TheFile = Path.Combine(m_oSession.Folder, "output.txt");
            Assert.Contains("Team1Name=Lions", File.ReadAllLines(TheFile));
            Assert.Contains("Team1Score=0", File.ReadAllLines(TheFile));

            // The file is read again after the change, so the assertion sees the rewritten
            // contents.
            TheScoreboard.Team1ScoreController.ChangeValue(2);

            Assert.Contains("Team1Score=2", File.ReadAllLines(TheFile));
        }

        [Fact]
        public void MissingLogoFilePutsANoticeInTheLog()
        {
            // The "N" format gives 32 hex digits without hyphens, so the path is new on each run
            // and no such file exists.
            string TheLogo = Path.Combine(Path.GetTempPath(), "missing-logo-" + Guid.NewGuid().ToString("N") + ".png");
            var TheScoreboard = StartWith(TheOptions => TheOptions.Team1.Logo.Value = TheLogo);

            Assert.Contains(TheScoreboard.NoticeLogger.Notices, TheNotice => TheNotice.Text.Contains(TheLogo));
            using (var TheDisplay = new NoticeLog.LogDisplay())
            {
                TheDisplay.NoticeLogger = TheScoreboard.NoticeLogger;
                // SubItems[1] is the second column of the notice list. The check shows the display
                // fills its list from the logger once it is assigned.
                var TheList = (ListView)TheDisplay.Controls.Find("lvNotices", true).Single();
                Assert.Contains(TheList.Items.Cast<ListViewItem>(), TheItem => TheItem.SubItems[1].Text.Contains(TheLogo));
            }
        }
    }
}
