namespace Multisport_Scoreboard_Pro
{
    /// <summary>
    /// Options that last while the program runs and are never written to the options file.
    /// </summary>
    public class NonSavedOptions : MD.OptionsModular.BaseOptionObject
    {
        #region "Creation"

        public NonSavedOptions()
        {
            LinkChildren();
        }

        #endregion
    }
}
