using System;

namespace MD.OptionsModular
{
    /// <summary>
    /// A length of time, saved as TimeSpan text ("00:20:00").
    /// </summary>
    public class TimeSpanOption : BaseOptionValue<TimeSpan>
    {
        public TimeSpanOption()
        {
        }

        public TimeSpanOption(TimeSpan TheDefaultValue) : base(TheDefaultValue)
        {
        }
    }
}
