/*
 * An on/off option; the parameterless constructor leaves the default false.
 */
namespace MD.OptionsModular
{
    public class BooleanOption : BaseOptionValue<bool>
    {
        public BooleanOption()
        {
        }

        public BooleanOption(bool TheDefaultValue) : base(TheDefaultValue)
        {
        }
    }
}
