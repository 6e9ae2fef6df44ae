namespace MD.OptionsModular
{
    /// <summary>
    /// Anything that sits in an options tree: a value, an options object or a list. Parent is the
    /// object or list that holds it, so an option can reach the rest of its tree.
    /// </summary>
    public interface IBaseOption
    {
        IBaseOption Parent { get; set; }
        string ToXmlText();
        void FromXmlText(string TheText);
    }
}
