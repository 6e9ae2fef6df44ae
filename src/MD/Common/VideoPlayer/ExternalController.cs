using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using MD.OptionsModular;

namespace MD.Common.VideoPlayer
{
    /// <summary>
    /// Plays the video queues of a VideoPlayerOption in the video renderer window: a queue by
    /// its name or by its trigger key, stops it, and says what plays.
    /// </summary>
    /// <remarks>
    /// Which videos play each time a queue is played:
    /// - PlayOrder InOrder: the queue's order, starting at WhereToStart (FirstVideo: the first
    ///   video; NextVideo: the video after the one this queue played last), wrapping around.
    /// - PlayOrder Random: all the queue's videos in a new random order (WhereToStart does not
    ///   apply).
    /// - NumberOfVideosToPlay: OneVideo plays the first of that order, AllVideosInQueueOnce plays
    ///   the whole order and stops, AllVideosInQueueRepeat plays it over and over until stopped.
    /// The next video starts when the renderer reports that the playing one ended.
    /// </remarks>
    public class ExternalController : IDisposable
    {
        #region "Events"

        public delegate void PlayingChangedEventHandler(ExternalController sender);

        /// <summary>
        /// Raised when a video starts and when playing stops.
        /// </summary>
        public event PlayingChangedEventHandler PlayingChanged;

        #endregion
        #region "Fields"

        private VideoPlayerOption m_oVideoPlayerOptions;
        private BooleanOption _m_oVideosEnabled;
        private VideoRenderer.VideoRendererForm _m_oRenderer;
        private Random m_oRandom = new Random();

        // The queue that plays: its name, its settings when it started, and its files.
        private string m_sPlayingQueueName;
        private VideoPlayerOptionVideoQueue.NumberOfVideosToPlayEnum m_PlayingNumberOfVideosToPlay;
        private VideoPlayerOptionVideoQueue.PlayOrderEnum m_PlayingPlayOrder;
        private VideoPlayerOptionVideoQueue.WhereToStartEnum m_PlayingWhereToStart;
        private List<string> m_oPlayingFiles;
        private List<int> m_oPlayingOrder;
        private int m_PlayingOrderPosition;
        private string m_sPlayingVideoFile;

        // The index of the video each queue (by name) played last, for WhereToStart NextVideo.
        private Dictionary<string, int> m_oLastPlayedIndex = new Dictionary<string, int>();

        #endregion
        #region "Creation"

        /// <summary>
        /// TheVideosEnabled turns the trigger keys on and off; turning it off stops what plays.
        /// </summary>
        public ExternalController(VideoPlayerOption TheVideoPlayerOptions, BooleanOption TheVideosEnabled)
        {
            m_oVideoPlayerOptions = TheVideoPlayerOptions;
            m_oVideosEnabled = TheVideosEnabled;
        }

        #endregion
        #region "WithEvents"

        private BooleanOption m_oVideosEnabled
        {
            get
            {
                return _m_oVideosEnabled;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var handler = new BaseOptionValue<bool>.ValueChangedEventHandler(m_oVideosEnabled_ValueChanged);
                if (_m_oVideosEnabled != null)
                {
                    _m_oVideosEnabled.ValueChanged -= handler;
                }

                _m_oVideosEnabled = value;
                if (_m_oVideosEnabled != null)
                {
                    _m_oVideosEnabled.ValueChanged += handler;
                }
            }
        }

        private VideoRenderer.VideoRendererForm m_oRenderer
        {
            get
            {
                return _m_oRenderer;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var handler = new VideoRenderer.VideoRendererForm.VideoEndedEventHandler(m_oRenderer_VideoEnded);
                if (_m_oRenderer != null)
                {
                    _m_oRenderer.VideoEnded -= handler;
                }

                _m_oRenderer = value;
                if (_m_oRenderer != null)
                {
                    _m_oRenderer.VideoEnded += handler;
                }
            }
        }

        #endregion
        #region "Properties"

        public VideoPlayerOption VideoPlayerOptions
        {
            get
            {
                return m_oVideoPlayerOptions;
            }
        }

        public bool IsPlaying
        {
            get
            {
                return m_sPlayingVideoFile != null;
            }
        }

        /// <summary>
        /// The name of the queue that plays, or null.
        /// </summary>
        public string PlayingQueueName
        {
            get
            {
                return m_sPlayingQueueName;
            }
        }

        /// <summary>
        /// The file of the video that plays, or null.
        /// </summary>
        public string PlayingVideoFile
        {
            get
            {
                return m_sPlayingVideoFile;
            }
        }

        #endregion
        #region "Playing"

        /// <summary>
        /// Plays the queue that TheKey triggers, while videos are enabled. Returns whether a queue
        /// was played (so the caller knows the key was used).
        /// </summary>
        public bool PlayQueueForKey(Keys TheKey)
        {
            if (TheKey == Keys.None || m_oVideosEnabled == null || !m_oVideosEnabled.Value)
            {
                return false;
            }
            return PlayFirstQueue(TheQueue => TheQueue.TriggerKey.Value == TheKey);
        }

        /// <summary>
        /// Plays the queue named TheQueueName in place of whatever plays. Returns false when there
        /// is no such queue or it has no video.
        /// </summary>
        public bool PlayQueue(string TheQueueName)
        {
            return PlayFirstQueue(TheQueue => TheQueue.Name.Value == TheQueueName);
        }

        /// <summary>
        /// Plays the first queue that TheMatch picks. Returns false when there is none or it has
        /// no video.
        /// </summary>
        private bool PlayFirstQueue(Predicate<VideoPlayerOptionVideoQueue> TheMatch)
        {
            foreach (VideoPlayerOptionVideoQueue TheQueue in m_oVideoPlayerOptions.VideoQueues)
            {
                if (TheMatch(TheQueue))
                {
                    return PlayQueue(TheQueue);
                }
            }
            return false;
        }

        private bool PlayQueue(VideoPlayerOptionVideoQueue TheQueue)
        {
            // The files are taken now, so a change to the options doesn't disturb what plays.
            var TheFiles = new List<string>();
            foreach (VideoPlayerOptionVideo TheVideo in TheQueue.Videos)
            {
                if (!string.IsNullOrEmpty(TheVideo.VideoFile.Value))
                {
                    TheFiles.Add(TheVideo.VideoFile.Value);
                }
            }
            if (TheFiles.Count == 0)
            {
                return false;
            }

            m_sPlayingQueueName = TheQueue.Name.Value;
            m_PlayingNumberOfVideosToPlay = TheQueue.NumberOfVideosToPlay.Value;
            m_PlayingPlayOrder = TheQueue.PlayOrder.Value;
            m_PlayingWhereToStart = TheQueue.WhereToStart.Value;
            m_oPlayingFiles = TheFiles;
            m_oPlayingOrder = CreatePlayOrder();
            m_PlayingOrderPosition = 0;
            PlayCurrentVideo();
            return true;
        }

        /// <summary>
        /// The order in which the playing queue's videos play (indices into its files).
        /// </summary>
        private List<int> CreatePlayOrder()
        {
            int TheCount = m_oPlayingFiles.Count;
            var TheOrder = new List<int>();
            switch (m_PlayingPlayOrder)
            {
                case VideoPlayerOptionVideoQueue.PlayOrderEnum.Random:
                    {
                        for (int i = 0; i < TheCount; i++)
                        {
                            TheOrder.Add(i);
                        }
                        // Fisher-Yates shuffle.
                        for (int i = TheCount - 1; i > 0; i--)
                        {
                            int j = m_oRandom.Next(i + 1);
                            int Temp = TheOrder[i];
                            TheOrder[i] = TheOrder[j];
                            TheOrder[j] = Temp;
                        }
                        break;
                    }

                default:
                    {
                        int TheStart = 0;
                        int TheLastPlayed;
                        if (m_PlayingWhereToStart == VideoPlayerOptionVideoQueue.WhereToStartEnum.NextVideo && m_oLastPlayedIndex.TryGetValue(m_sPlayingQueueName, out TheLastPlayed))
                        {
                            TheStart = (TheLastPlayed + 1) % TheCount;
                        }
                        for (int i = 0; i < TheCount; i++)
                        {
                            TheOrder.Add((TheStart + i) % TheCount);
                        }
                        break;
                    }
            }

            if (m_PlayingNumberOfVideosToPlay == VideoPlayerOptionVideoQueue.NumberOfVideosToPlayEnum.OneVideo)
            {
                TheOrder.RemoveRange(1, TheOrder.Count - 1);
            }
            return TheOrder;
        }

        private void PlayCurrentVideo()
        {
            int TheIndex = m_oPlayingOrder[m_PlayingOrderPosition];
            m_oLastPlayedIndex[m_sPlayingQueueName] = TheIndex;
            m_sPlayingVideoFile = m_oPlayingFiles[TheIndex];
            if (m_oRenderer == null || m_oRenderer.IsDisposed)
            {
                m_oRenderer = new VideoRenderer.VideoRendererForm();
            }
            m_oRenderer.PlayFile(m_sPlayingVideoFile);
            PlayingChanged?.Invoke(this);
        }

        /// <summary>
        /// The playing video ended: the next one of the order plays, or playing stops.
        /// </summary>
        private void m_oRenderer_VideoEnded(VideoRenderer.VideoRendererForm sender, string TheVideoFile)
        {
            if (m_oPlayingOrder == null)
            {
                return;
            }
            m_PlayingOrderPosition += 1;
            if (m_PlayingOrderPosition >= m_oPlayingOrder.Count)
            {
                if (m_PlayingNumberOfVideosToPlay != VideoPlayerOptionVideoQueue.NumberOfVideosToPlayEnum.AllVideosInQueueRepeat)
                {
                    Stop();
                    return;
                }
                m_oPlayingOrder = CreatePlayOrder();
                m_PlayingOrderPosition = 0;
            }
            PlayCurrentVideo();
        }

        /// <summary>
        /// Stops what plays and hides the renderer window.
        /// </summary>
        public void Stop()
        {
            bool WasPlaying = IsPlaying;
            m_sPlayingQueueName = null;
            m_oPlayingFiles = null;
            m_oPlayingOrder = null;
            m_sPlayingVideoFile = null;
            if (m_oRenderer != null && !m_oRenderer.IsDisposed)
            {
                m_oRenderer.StopPlaying();
            }
            if (WasPlaying)
            {
                PlayingChanged?.Invoke(this);
            }
        }

        private void m_oVideosEnabled_ValueChanged(BaseOptionValue<bool> sender, bool NewValue)
        {
            if (!NewValue)
            {
                Stop();
            }
        }

        #endregion
        #region "Dispose"

        public void Dispose()
        {
            Stop();
            m_oVideosEnabled = null;
            if (m_oRenderer != null)
            {
                var TheRenderer = m_oRenderer;
                m_oRenderer = null;
                TheRenderer.Dispose();
            }
        }

        #endregion
    }
}
