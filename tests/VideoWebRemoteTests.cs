/*
 * Runs the scoreboard end to end to check video queues and the web remote server. Each test starts
 * one scoreboard through a session and keeps it in a field, and xUnit disposes the test class
 * after each test, which closes the session. The video tests add queues to the options and play
 * them through the controller, ending each video by hand so the controller moves on to the next
 * file. The web remote tests turn the server on, read its port from the bound endpoint, and send
 * HTTP requests from a worker thread while the test thread pumps window messages. A page is
 * searched for its button forms to find the address that a POST must go to.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using MD.Common.VideoPlayer;
using MD.OptionsModular;
using Xunit;

namespace Multisport_Scoreboard_Pro.Tests
{
    /// <summary>
    /// Videos (queues played through the renderer stand-in) and the web remote (on 127.0.0.1).
    /// Both are licensed: the tests set their options themselves, in the options files that the
    /// scoreboard loads at start, or on the scoreboard's options.
    /// </summary>
    public class VideoWebRemoteTests : IDisposable
    {
        /// <summary>
        /// The session of the current test. It stays null until StartScoreboard runs, so Dispose
        /// checks for null.
        /// </summary>
        private ScoreboardSession m_oSession;

        public void Dispose()
        {
            m_oSession?.Dispose();
        }

        #region "Helpers"

        /// <summary>
        /// Starts the scoreboard as Program.Main does, with the options files that TheSetOptions
        /// and TheSetInteractiveOptions, when given, write first.
        /// </summary>
        private MultisportScoreboardPro StartScoreboard(Action<ScoreboardOptions> TheSetOptions = null, Action<InteractiveOptions> TheSetInteractiveOptions = null)
        {
            m_oSession = new ScoreboardSession(TheSetOptions, TheSetInteractiveOptions);
            return m_oSession.Scoreboard;
        }

        /// <summary>
        /// Builds a queue with one video for each file, in the order given, and appends it to the
        /// options' queue list. The queue is returned so a test can set its play order and start
        /// position. A call with no files adds an empty queue.
        /// </summary>
        private static VideoPlayerOptionVideoQueue AddQueue(ScoreboardOptions TheOptions, string TheName, Keys TheTriggerKey, params string[] TheFiles)
        {
            var TheQueue = new VideoPlayerOptionVideoQueue();
            TheQueue.Name.Value = TheName;
            TheQueue.TriggerKey.Value = TheTriggerKey;
            foreach (string TheFile in TheFiles)
            {
                var TheVideo = new VideoPlayerOptionVideo();
                TheVideo.VideoFile.Value = TheFile;
                TheQueue.Videos.Add(TheVideo);
            }
            TheOptions.VideoPlayer.VideoQueues.Add(TheQueue);
            return TheQueue;
        }

        /// <summary>
        /// Ends the playing video in the renderer stand-in, as a click on its window does.
        /// </summary>
        private static void EndVideo()
        {
            // Single throws unless exactly one renderer window is open, so this is called only
            // while a video plays.
            Application.OpenForms.OfType<VideoRenderer.VideoRendererForm>().Single().EndVideo();
        }

        /// <summary>
        /// The files that play, one after another, until the controller stops (at most 10).
        /// </summary>
        private static List<string> PlayedUntilStop(ExternalController TheController)
        {
            var ThePlayed = new List<string>();
            // The file is read before EndVideo because ending a video moves on to the next file or
            // clears it. With a three-file queue this gives a, b, c, and after the third EndVideo
            // IsPlaying is false. The cap of 10 ends the loop if the controller never stops.
            while (TheController.IsPlaying && ThePlayed.Count < 10)
            {
                ThePlayed.Add(TheController.PlayingVideoFile);
                EndVideo();
            }
            return ThePlayed;
        }

        /// <summary>
        /// Sends a request from another thread while this (the UI) thread runs its messages, so
        /// the server can run the action on it. Returns the status code (-1 when no connection).
        /// </summary>
        private static int Send(string TheUrl, string TheMethod, string TheUsername, string ThePassword, out string TheBody)
        {
            // The request runs on a thread-pool thread so that the test thread is free to pump
            // messages below.
            var TheTask = Task.Run(() =>
            {
                var TheRequest = (HttpWebRequest)WebRequest.Create(TheUrl);
                TheRequest.Method = TheMethod;
                TheRequest.Proxy = null;
                // Redirects are not followed, so a POST that answers 303 returns 303 here and not
                // the status of the page it points to.
                TheRequest.AllowAutoRedirect = false;
                // The 10 s request timeout ends before the 15 s wait below, so a hung request
                // comes back as -1 and not as a timed-out task.
                TheRequest.Timeout = 10000;
                if (TheUsername != null)
                {
                    // The Basic credentials are sent on the first request: "user:password" in
                    // UTF-8, then Base64. A null username sends no header.
                    TheRequest.Headers["Authorization"] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(TheUsername + ":" + ThePassword));
                }
                if (TheMethod == "POST")
                {
                    // The POST has no body, so a content length of zero is declared.
                    TheRequest.ContentLength = 0;
                }
                try
                {
                    // Status codes below 400 come back from GetResponse, with the body read to the
                    // end.
                    using (var TheResponse = (HttpWebResponse)TheRequest.GetResponse())
                    using (var TheReader = new StreamReader(TheResponse.GetResponseStream()))
                    {
                        return Tuple.Create((int)TheResponse.StatusCode, TheReader.ReadToEnd());
                    }
                }
                catch (WebException ex) when (ex.Response is HttpWebResponse)
                {
                    return Tuple.Create((int)((HttpWebResponse)ex.Response).StatusCode, "");
                }
                catch (WebException)
                {
                    // No response at all, such as a refused connection or a timeout, gives -1.
                    return Tuple.Create(-1, "");
                }
            });
            DateTime TheEnd = DateTime.Now.AddSeconds(15);
            // Wait(10) returns true once the task is done; until then DoEvents runs the pending
            // messages. The loop also stops after 15 s, and the assert then fails the test.
            while (!TheTask.Wait(10) && DateTime.Now < TheEnd)
            {
                Application.DoEvents();
            }
            Assert.True(TheTask.IsCompleted, "The request timed out.");
            // The task has completed by this point, so Result does not block.
            TheBody = TheTask.Result.Item2;
            return TheTask.Result.Item1;
        }

        /// <summary>
        /// The address that the page's button with TheText posts to.
        /// </summary>
        private static string FindButtonAction(string ThePage, string TheText)
        {
            // The page's markup must match exactly: a post form with a quoted action and a submit
            // button. The text is HTML-encoded and then regex-escaped, so a team named "A&B"
            // matches "A&amp;B score +1".
            var TheMatch = Regex.Match(ThePage, "<form method=\"post\" action=\"([^\"]+)\"><button type=\"submit\">" + Regex.Escape(WebUtility.HtmlEncode(TheText)) + "</button>");
            Assert.True(TheMatch.Success, "No button \"" + TheText + "\" on the page.");
            // The action is decoded from HTML, so "&amp;" in its query string becomes "&".
            return WebUtility.HtmlDecode(TheMatch.Groups[1].Value);
        }

        #endregion
        #region "Videos"

        [Fact]
        public void QueueOfThreeVideosPlaysThemInOrderOnceEachThenStops()
        {
            var TheScoreboard = StartScoreboard(TheOptions =>
            {
                TheOptions.VideosEnabled.Value = true;
                AddQueue(TheOptions, "Goal", Keys.F5, "/videos/a.avi", "/videos/b.avi", "/videos/c.avi");
            });
            var TheController = TheScoreboard.VideoPlayerController;

            // PlayQueue returns true when the named queue starts.
            Assert.True(TheController.PlayQueue("Goal"));
            Assert.Equal("Goal", TheController.PlayingQueueName);
            Assert.Equal(new[] { "/videos/a.avi", "/videos/b.avi", "/videos/c.avi" }, PlayedUntilStop(TheController));
            Assert.False(TheController.IsPlaying);
            // After the last video ends, no file is playing and the name is null.
            Assert.Null(TheController.PlayingVideoFile);
        }

        [Fact]
        public void NextVideoStartAndRandomOrderGiveTheirOrders()
        {
            var TheController = StartScoreboard(TheOptions =>
            {
                TheOptions.VideosEnabled.Value = true;
                var TheNextQueue = AddQueue(TheOptions, "Next", Keys.None, "a", "b", "c");
                // OneVideo with NextVideo makes each PlayQueue play one file, and the next call
                // picks up after it.
                TheNextQueue.NumberOfVideosToPlay.Value = VideoPlayerOptionVideoQueue.NumberOfVideosToPlayEnum.OneVideo;
                TheNextQueue.WhereToStart.Value = VideoPlayerOptionVideoQueue.WhereToStartEnum.NextVideo;
                var TheRandomQueue = AddQueue(TheOptions, "Random", Keys.None, "x", "y", "z");
                TheRandomQueue.PlayOrder.Value = VideoPlayerOptionVideoQueue.PlayOrderEnum.Random;
            }).VideoPlayerController;

            // One video a time, each play starting after the one played last.
            var ThePlayed = new List<string>();
            for (int i = 0; i < 4; i++)
            {
                Assert.True(TheController.PlayQueue("Next"));
                ThePlayed.AddRange(PlayedUntilStop(TheController));
            }
            // The fourth play wraps round to the first file: a, b, c, then a again.
            Assert.Equal(new[] { "a", "b", "c", "a" }, ThePlayed);

            // Random order: each video once, then stop.
            Assert.True(TheController.PlayQueue("Random"));
            var TheRandomPlayed = PlayedUntilStop(TheController);
            // A random order can't be compared directly, so it is sorted first. This still checks
            // that each of the three files played once.
            Assert.Equal(new[] { "x", "y", "z" }, TheRandomPlayed.OrderBy(TheFile => TheFile));
        }

        [Fact]
        public void TriggerKeyPlaysItsQueueOnlyWhileVideosAreEnabled()
        {
            var TheScoreboard = StartScoreboard(TheOptions =>
            {
                TheOptions.VideosEnabled.Value = false;
                AddQueue(TheOptions, "Goal", Keys.F5, "/videos/goal.avi");
            });
            var TheController = TheScoreboard.VideoPlayerController;

            // The screens' key path.
            Assert.False(UIHelper.ExecuteScoreboardActionForKeyDownScoreboardForm(new KeyEventArgs(Keys.F5), TheScoreboard, null));
            Assert.False(TheController.IsPlaying);

            // The option is changed on the running scoreboard, and the key works without a
            // restart.
            TheScoreboard.Options.VideosEnabled.Value = true;
            Assert.True(UIHelper.ExecuteScoreboardActionForKeyDownScoreboardForm(new KeyEventArgs(Keys.F5), TheScoreboard, null));
            Assert.Equal("/videos/goal.avi", TheController.PlayingVideoFile);

            // Turning videos off stops the video, and the key no longer plays.
            TheScoreboard.Options.VideosEnabled.Value = false;
            Assert.False(TheController.IsPlaying);
            Assert.False(UIHelper.ExecuteScoreboardActionForKeyDownScoreboardForm(new KeyEventArgs(Keys.F5), TheScoreboard, null));
            Assert.False(TheController.IsPlaying);
        }

        #endregion
        #region "Web Remote"

        [Fact]
        public void RunningRemoteScoreActionChangesTheScore()
        {
            var TheScoreboard = StartScoreboard(null, TheInteractiveOptions =>
            {
                // With an automatic port, the server starts at the preferred port, and the test
                // accepts any port from 18080 up.
                TheInteractiveOptions.WebRemoteOptions.PortAuto.Value = true;
                TheInteractiveOptions.WebRemoteOptions.PortAutoPreferred.Value = 18080;
                TheInteractiveOptions.WebRemoteOptions.Running.Value = true;
            });
            // The endpoint is null while the server isn't running, and it is bound to the loopback
            // address.
            var TheEndPoint = TheScoreboard.WebRemoteServerManager.LocalEndPoint;
            Assert.NotNull(TheEndPoint);
            Assert.Equal(IPAddress.Loopback, TheEndPoint.Address);
            Assert.True(TheEndPoint.Port >= 18080);
            string TheBase = "http://127.0.0.1:" + TheEndPoint.Port.ToString();

            string ThePage;
            Assert.Equal(200, Send(TheBase + "/", "GET", null, null, out ThePage));
            // The button text is team 1's name plus " score +1", so the test follows whatever name
            // the options hold.
            string TheAction = FindButtonAction(ThePage, TheScoreboard.Options.Team1.Name.Value + " score +1");
            long TheScore = TheScoreboard.Team1Score.Value;
            string TheBody;
            // The POST answers 303, which is not followed here, and the score must rise by exactly
            // one.
            Assert.Equal(303, Send(TheBase + TheAction, "POST", null, null, out TheBody));
            Assert.Equal(TheScore + 1, TheScoreboard.Team1Score.Value);
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            var TheScoreboard = StartScoreboard();
            var TheWebOptions = TheScoreboard.InteractiveOptions.WebRemoteOptions;
            TheWebOptions.PortAutoPreferred.Value = 18180;
            TheWebOptions.Username.Value = "referee";
            TheWebOptions.Password.Value = "secret";
            TheWebOptions.Running.Value = true;
            // The options were changed after start, so the server is told to apply them. The port
            // is then read back from the endpoint.
            TheScoreboard.WebRemoteServerManager.MakeServerUseOptions();
            string TheBase = "http://127.0.0.1:" + TheScoreboard.WebRemoteServerManager.LocalEndPoint.Port.ToString();

            string ThePage;
            Assert.Equal(200, Send(TheBase + "/", "GET", "referee", "secret", out ThePage));
            // The action is taken from a page fetched with the right password, so the refused POST
            // targets a real action.
            string TheAction = FindButtonAction(ThePage, TheScoreboard.Options.Team1.Name.Value + " score +1");
            string TheBody;
            Assert.Equal(401, Send(TheBase + "/", "GET", "referee", "wrong", out TheBody));
            Assert.Equal(401, Send(TheBase + "/", "GET", null, null, out TheBody));
            Assert.Equal(401, Send(TheBase + TheAction, "POST", "referee", "wrong", out TheBody));
            // A fresh scoreboard starts at 0, so an unchanged score shows the refused POST ran
            // nothing.
            Assert.Equal(0L, TheScoreboard.Team1Score.Value);
        }

        [Fact]
        public void TurningRunningOffStopsTheServer()
        {
            var TheScoreboard = StartScoreboard();
            var TheWebOptions = TheScoreboard.InteractiveOptions.WebRemoteOptions;
            // With the automatic port off, the server must use exactly 18280, as the next assert
            // checks.
            TheWebOptions.PortAuto.Value = false;
            TheWebOptions.Port.Value = 18280;
            TheWebOptions.Running.Value = true;
            TheScoreboard.WebRemoteServerManager.MakeServerUseOptions();
            Assert.Equal(18280, TheScoreboard.WebRemoteServerManager.LocalEndPoint.Port);
            string TheBody;
            Assert.Equal(200, Send("http://127.0.0.1:18280/", "GET", null, null, out TheBody));

            TheWebOptions.Running.Value = false;
            // Applying the options with Running off stops the server. The endpoint becomes null,
            // and the connection is then refused, so Send returns -1.
            TheScoreboard.WebRemoteServerManager.MakeServerUseOptions();
            Assert.Null(TheScoreboard.WebRemoteServerManager.LocalEndPoint);
            Assert.Equal(-1, Send("http://127.0.0.1:18280/", "GET", null, null, out TheBody));
        }

        #endregion
    }
}
