namespace MD.OptionsModular
{
    /// <summary>
    /// The path of a file; empty for no file.
    /// </summary>
    public class FileOption : BaseOptionValue<string>
    {
        public FileOption() : base("")
        {
        }

        public FileOption(string TheDefaultValue) : base(TheDefaultValue)
        {
        }
    }
}
