namespace MD.OptionsModular
{
    /// <summary>
    /// The path of a picture file; empty for no picture.
    /// </summary>
    public class PictureOption : FileOption
    {
        public PictureOption()
        {
        }

        public PictureOption(string TheDefaultValue) : base(TheDefaultValue)
        {
        }
    }
}
