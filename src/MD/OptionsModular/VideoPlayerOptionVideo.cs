namespace MD.OptionsModular
{
    /// <summary>
    /// One video of a queue.
    /// </summary>
    public class VideoPlayerOptionVideo : BaseOptionObject
    {
        #region "Creation"

        public VideoPlayerOptionVideo()
        {
            VideoFile = new FileOption();
            LinkChildren();
        }

        #endregion

        public FileOption VideoFile;
    }
}
