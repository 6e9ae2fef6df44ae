/*
 * A text option defaulting to empty, saved as its raw text with no converter, and a null value
 * written as empty text.
 */
namespace MD.OptionsModular
{
    public class StringOption : BaseOptionValue<string>
    {
        public StringOption() : base("")
        {
        }

        public StringOption(string TheDefaultValue) : base(TheDefaultValue)
        {
        }

        public override string ToXmlText()
        {
            return Value ?? "";
        }

        public override void FromXmlText(string TheText)
        {
            Value = TheText;
        }
    }
}
