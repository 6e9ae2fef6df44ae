namespace MD.Timing
{
    /// <summary>
    /// A clock that counts up or down from a set time.
    /// </summary>
    public class TimeKeeper
    {
        public enum CountDirectionEnum
        {
            Up,
            Down
        }
    }
}
