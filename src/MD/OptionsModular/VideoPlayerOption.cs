namespace MD.OptionsModular
{
    /// <summary>
    /// The video queues. A new install has none.
    /// </summary>
    public class VideoPlayerOption : BaseOptionObject
    {
        #region "Creation"

        public VideoPlayerOption()
        {
            VideoQueues = new BaseOptionList<VideoPlayerOptionVideoQueue>();
            LinkChildren();
        }

        #endregion

        public BaseOptionList<VideoPlayerOptionVideoQueue> VideoQueues;
    }
}
