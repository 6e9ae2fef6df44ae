/*
 * A whole-number option; the parameterless constructor gives a default of zero.
 */
namespace MD.OptionsModular
{
    public class IntegerOption : BaseOptionValue<int>
    {
        public IntegerOption()
        {
        }

        public IntegerOption(int TheDefaultValue) : base(TheDefaultValue)
        {
        }
    }
}
