/*
 * A font option; without a given default, the default and value are null.
 */
namespace MD.OptionsModular
{
    public class FontOption : BaseOptionValue<System.Drawing.Font>
    {
        public FontOption()
        {
        }

        public FontOption(System.Drawing.Font TheDefaultValue) : base(TheDefaultValue)
        {
        }
    }
}
