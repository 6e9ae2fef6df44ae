using System;

namespace MD.OptionsModular
{
    /// <summary>
    /// While Enabled, a key pressed again within DuplicateKeyDelay is taken as the second digit
    /// rather than a second press.
    /// </summary>
    public class KeyDebounceOption : BaseOptionObject
    {
        #region "Creation"

        /// <summary>
        /// Off, with the one second delay of v2.
        /// </summary>
        public KeyDebounceOption()
        {
            Enabled = new BooleanOption(false);
            DuplicateKeyDelay = new TimeSpanOption(new TimeSpan(0, 0, 1));
            LinkChildren();
        }

        #endregion

        public BooleanOption Enabled;
        public TimeSpanOption DuplicateKeyDelay;
    }
}
