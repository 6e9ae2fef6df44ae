/*
 * Checks two behaviours of ScoreboardOptions. Setting each of the five score-change values must
 * raise the shared ScoreChangeValueChanged event. Team names, keys, colours, a nested video queue
 * and score banner colours must come back unchanged when one instance saves with SaveToFile and a
 * fresh instance loads the same file with LoadFromFile.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MD.OptionsModular;
using Xunit;

namespace Multisport_Scoreboard_Pro.Tests
{
    public class ScoreboardOptionsTests
    {
        [Fact]
        public void ScoreChangeValueChangedFiresForEachOfTheFiveValues()
        {
            var TheOptions = new ScoreboardOptions();
            // One counter serves all five values, so the test sees only the total. A value that
            // raised twice, or not at all, would move the count away from 5.
            int Raised = 0;
            TheOptions.ScoreChangeValueChanged += (sender, e) => Raised++;

            TheOptions.ScoreChange1Value.Value = 7;
            TheOptions.ScoreChange2Value.Value = 6;
            TheOptions.ScoreChange3Value.Value = -2;
            TheOptions.ScoreChange4Value.Value = 4;
            TheOptions.ScoreChange5Value.Value = -3;

            Assert.Equal(5, Raised);
        }

        [Fact]
        public void ChangedOptionsSurviveSaveAndLoad()
        {
            // A new GUID-named folder under the temp path keeps runs apart. The file sits one
            // level inside it so the finally block can delete the whole folder. The folder is
            // never created here, so the test relies on SaveToFile writing into a path whose
            // folder does not exist yet.
            string ThePath = Path.Combine(Path.GetTempPath(), "ScoreboardOptionsTests-" + Guid.NewGuid().ToString("N"), "Options.xml");
            var TheOptions = new ScoreboardOptions();
            TheOptions.Team1.Name.Value = "Lions";
            TheOptions.Team2.Name.Value = "Tigers";
            TheOptions.KeyPeriodClockStart.Value = Keys.G;
            TheOptions.KeyTeam2FoulsPlus1.Value = Keys.F5;
            TheOptions.ColorScores.Value = Color.FromArgb(10, 20, 30);
            TheOptions.ColorBackground.Value = Color.Navy;
            // The queue is built separately and added at the end, so the round trip also covers a
            // list inside a list: one queue holding one video.
            var TheQueue = new VideoPlayerOptionVideoQueue();
            TheQueue.Name.Value = "Intro";
            TheQueue.TriggerKey.Value = Keys.V;
            var TheVideo = new VideoPlayerOptionVideo();
            TheVideo.VideoFile.Value = "/videos/intro.avi";
            TheQueue.Videos.Add(TheVideo);
            TheOptions.VideoPlayer.VideoQueues.Add(TheQueue);
            TheOptions.ScoreBanner.ColorBackground.Value = Color.FromArgb(1, 2, 3);
            TheOptions.ScoreBanner.ColorScoreForeColorVisitor.Value = Color.Yellow;
            try
            {
                TheOptions.SaveToFile(ThePath);
                var TheLoaded = new ScoreboardOptions();
                TheLoaded.LoadFromFile(ThePath);

                Assert.Equal("Lions", TheLoaded.Team1.Name.Value);
                Assert.Equal("Tigers", TheLoaded.Team2.Name.Value);
                Assert.Equal(Keys.G, TheLoaded.KeyPeriodClockStart.Value);
                Assert.Equal(Keys.F5, TheLoaded.KeyTeam2FoulsPlus1.Value);
                // Colours are compared by ToArgb because Color equality also compares the name and
                // known-colour state. A colour read back from a file may carry the same ARGB value
                // without the name Navy or Yellow had when it was set.
                Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), TheLoaded.ColorScores.Value.ToArgb());
                Assert.Equal(Color.Navy.ToArgb(), TheLoaded.ColorBackground.Value.ToArgb());
                Assert.Equal(1, TheLoaded.VideoPlayer.VideoQueues.Count);
                Assert.Equal("Intro", TheLoaded.VideoPlayer.VideoQueues[0].Name.Value);
                Assert.Equal(Keys.V, TheLoaded.VideoPlayer.VideoQueues[0].TriggerKey.Value);
                Assert.Equal(1, TheLoaded.VideoPlayer.VideoQueues[0].Videos.Count);
                Assert.Equal("/videos/intro.avi", TheLoaded.VideoPlayer.VideoQueues[0].Videos[0].VideoFile.Value);
                Assert.Equal(Color.FromArgb(1, 2, 3).ToArgb(), TheLoaded.ScoreBanner.ColorBackground.Value.ToArgb());
                Assert.Equal(Color.Yellow.ToArgb(), TheLoaded.ScoreBanner.ColorScoreForeColorVisitor.Value.ToArgb());
            }
            finally
            {
                // Deletes the GUID folder and the file inside it whether or not the asserts
                // passed.
                Directory.Delete(Path.GetDirectoryName(ThePath), true);
            }
        }
    }
}
