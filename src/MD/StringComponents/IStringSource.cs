namespace MD.StringComponents
{
    /// <summary>
    /// The formatted text of a value, with an event raised when that text changes.
    /// </summary>
    public interface IStringSource
    {
        string Text { get; }

        event TextChangedEventHandler TextChanged;
    }
}
