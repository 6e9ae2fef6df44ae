/*
 * Keeps the wall-clock time as text and raises TextChanged only when the minute shown changes. A
 * one-second WinForms timer rechecks the clock, and Text returns the last string formatted.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using MD.StringComponents;

namespace MD.TimeComponents
{
    /// <summary>
    /// The current time of day as "h:mm" text (12-hour clock), checked every second on the UI
    /// thread.
    /// </summary>
    public class TimeOfDayStringSource : IStringSource
    {
        public event TextChangedEventHandler TextChanged;

        private readonly Timer m_oTimer;
        private string m_sText;

        public TimeOfDayStringSource()
        {
            m_sText = FormatNow();
            m_oTimer = new Timer();
            m_oTimer.Interval = 1000;
            m_oTimer.Tick += m_oTimer_Tick;
            m_oTimer.Start();
        }

        public string Text
        {
            get
            {
                return m_sText;
            }
        }

        private static string FormatNow()
        {
            // Invariant culture and "h" give hours 1 to 12 without a leading zero and no AM/PM
            // marker, so 13:05 and 1:05 both show as 1:05.
            return DateTime.Now.ToString("h:mm", CultureInfo.InvariantCulture);
        }

        private void m_oTimer_Tick(object sender, EventArgs e)
        {
            string NewText = FormatNow();
            if (NewText == m_sText)
            {
                return;
            }
            m_sText = NewText;
            TextChanged?.Invoke(this, NewText);
        }
    }
}
