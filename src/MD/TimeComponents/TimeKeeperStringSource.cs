using System;
using MD.StringComponents;
using MD.Timing;

namespace MD.TimeComponents
{
    /// <summary>
    /// The time of a TimeKeeper as "m:ss" text.
    /// </summary>
    /// <remarks>
    /// Counting down, part seconds round up, so a clock set to 5:00 shows 5:00 until a whole
    /// second has passed and shows 0:00 only at zero. Counting up, they round down.
    /// </remarks>
    public class TimeKeeperStringSource : IStringSource
    {
        public event TextChangedEventHandler TextChanged;

        private readonly TimeKeeper m_oTimeKeeper;
        private string m_sText;

        public TimeKeeperStringSource(TimeKeeper TheTimeKeeper)
        {
            m_oTimeKeeper = TheTimeKeeper;
            m_sText = FormatTime();
            m_oTimeKeeper.TimeChanged += m_oTimeKeeper_TimeChanged;
        }

        public string Text
        {
            get
            {
                return m_sText;
            }
        }

        /// <summary>
        /// The time of TheTimeKeeper in whole seconds, rounded as the text shows it.
        /// </summary>
        public static long WholeSeconds(TimeKeeper TheTimeKeeper)
        {
            double TheSeconds = TheTimeKeeper.Time.TotalSeconds;
            return (long)(TheTimeKeeper.CountDirection == TimeKeeper.CountDirectionEnum.Down ? Math.Ceiling(TheSeconds) : Math.Floor(TheSeconds));
        }

        private string FormatTime()
        {
            long TheWholeSeconds = WholeSeconds(m_oTimeKeeper);
            return (TheWholeSeconds / 60).ToString() + ":" + (TheWholeSeconds % 60).ToString("00");
        }

        private void m_oTimeKeeper_TimeChanged(TimeKeeper sender, TimeSpan NewTime)
        {
            string NewText = FormatTime();
            if (NewText == m_sText)
            {
                return;
            }
            m_sText = NewText;
            TextChanged?.Invoke(this, NewText);
        }
    }
}
