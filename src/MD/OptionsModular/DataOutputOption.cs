namespace MD.OptionsModular
{
    /// <summary>
    /// While Enabled, the scoreboard writes its current values to FileName.
    /// </summary>
    public class DataOutputOption : BaseOptionObject
    {
        #region "Creation"

        public DataOutputOption()
        {
            Enabled = new BooleanOption(false);
            FileName = new FileOption();
            LinkChildren();
        }

        #endregion

        public BooleanOption Enabled;
        public FileOption FileName;
    }
}
