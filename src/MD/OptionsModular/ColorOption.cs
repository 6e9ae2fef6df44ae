/*
 * A color option; the parameterless constructor's default is default(Color), the empty color.
 */
namespace MD.OptionsModular
{
    public class ColorOption : BaseOptionValue<System.Drawing.Color>
    {
        public ColorOption()
        {
        }

        public ColorOption(System.Drawing.Color TheDefaultValue) : base(TheDefaultValue)
        {
        }
    }
}
