namespace MD.OptionsModular
{
    /// <summary>
    /// A named list of videos, played by its trigger key. NumberOfVideosToPlay, PlayOrder and
    /// WhereToStart decide which of its videos play each time it is played.
    /// </summary>
    public class VideoPlayerOptionVideoQueue : BaseOptionObject
    {
        #region "Enums"

        public enum NumberOfVideosToPlayEnum
        {
            /// <summary>
            /// One video each time the queue is played.
            /// </summary>
            OneVideo,
            /// <summary>
            /// Every video of the queue once, then stop.
            /// </summary>
            AllVideosInQueueOnce,
            /// <summary>
            /// Every video of the queue, over and over until stopped.
            /// </summary>
            AllVideosInQueueRepeat
        }

        public enum PlayOrderEnum
        {
            InOrder,
            Random
        }

        public enum WhereToStartEnum
        {
            /// <summary>
            /// Each play starts at the queue's first video.
            /// </summary>
            FirstVideo,
            /// <summary>
            /// Each play starts after the video that was played last.
            /// </summary>
            NextVideo
        }

        #endregion
        #region "Creation"

        public VideoPlayerOptionVideoQueue()
        {
            Name = new StringOption();
            TriggerKey = new KeyOption();
            NumberOfVideosToPlay = new BaseOptionValue<NumberOfVideosToPlayEnum>(NumberOfVideosToPlayEnum.AllVideosInQueueOnce);
            PlayOrder = new BaseOptionValue<PlayOrderEnum>(PlayOrderEnum.InOrder);
            WhereToStart = new BaseOptionValue<WhereToStartEnum>(WhereToStartEnum.FirstVideo);
            Videos = new BaseOptionList<VideoPlayerOptionVideo>();
            LinkChildren();
        }

        #endregion

        public StringOption Name;
        public KeyOption TriggerKey;
        public BaseOptionValue<NumberOfVideosToPlayEnum> NumberOfVideosToPlay;
        public BaseOptionValue<PlayOrderEnum> PlayOrder;
        public BaseOptionValue<WhereToStartEnum> WhereToStart;
        public BaseOptionList<VideoPlayerOptionVideo> Videos;
    }
}
