namespace MD.TimeComponents
{
    /// <summary>
    /// Raised by an IClockSource when it starts or stops.
    /// </summary>
    public delegate void RunningChangedEventHandler(IClockSource sender, bool NewRunning);
}
