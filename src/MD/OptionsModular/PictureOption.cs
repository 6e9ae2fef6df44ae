namespace MD.OptionsModular
{
    /// <summary>
    /// The path of a picture file; empty for no picture.
    /// </summary>
    public class PictureOption : BaseOptionValue<string>
    {
        public PictureOption() : base("")
        {
        }

        public PictureOption(string TheDefaultValue) : base(TheDefaultValue)
        {
        }
    }
}
