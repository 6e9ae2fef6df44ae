namespace MD.TimeComponents
{
    /// <summary>
    /// A clock whose running state can be watched.
    /// </summary>
    public interface IClockSource
    {
        bool Running { get; }

        event RunningChangedEventHandler RunningChanged;
    }
}
