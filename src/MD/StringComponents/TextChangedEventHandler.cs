namespace MD.StringComponents
{
    /// <summary>
    /// Raised by an IStringSource when its text changes.
    /// </summary>
    public delegate void TextChangedEventHandler(IStringSource sender, string NewText);
}
