namespace MD.OptionsModular
{
    /// <summary>
    /// How the LED digits are drawn.
    /// </summary>
    public class DigitTypeOption : BaseOptionValue<MD.LED.LEDTypeEnum>
    {
        public DigitTypeOption()
        {
        }

        public DigitTypeOption(MD.LED.LEDTypeEnum TheDefaultValue) : base(TheDefaultValue)
        {
        }
    }
}
