namespace MD.OptionsModular
{
    /// <summary>
    /// Whether a clock counts up or down.
    /// </summary>
    public class ClockDirectionOption : BaseOptionValue<MD.Timing.TimeKeeper.CountDirectionEnum>
    {
        public ClockDirectionOption()
        {
        }

        public ClockDirectionOption(MD.Timing.TimeKeeper.CountDirectionEnum TheDefaultValue) : base(TheDefaultValue)
        {
        }
    }
}
