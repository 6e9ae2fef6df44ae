using System;
using System.Collections.Generic;
using MD.LED;
using MD.StringComponents;
using MD.TimeComponents.Clock;

namespace MD.TimeComponents
{
    /// <summary>
    /// Shows a time source on LED times and lets the user set the time on them: while one has
    /// focus, typed digits shift in from the right as minutes and seconds ("1", "0", "0", "0"
    /// gives 10:00) and set the time through the controller.
    /// </summary>
    public class TimeHandler : IDisposable
    {
        #region "Enums"

        /// <summary>
        /// How the time is shown and typed. Minutes and seconds is the only mode.
        /// </summary>
        public enum TimeModeEnum
        {
            MinutesSeconds
        }

        /// <summary>
        /// The largest unit the time is given in: minutes are not carried over into hours.
        /// </summary>
        public enum TimeChangeUnitEnum
        {
            Minutes
        }

        /// <summary>
        /// How typed digits are taken: several digits in a row make one time.
        /// </summary>
        public enum TimeChangeEntryModeEnum
        {
            MultiDigit
        }

        #endregion
        #region "Fields"

        private readonly List<LEDTime> m_oLEDTimes = new List<LEDTime>();
        private IStringSource m_oSource;
        private ExternalController m_oController;

        /// <summary>
        /// The digits typed since the focused LED time got focus.
        /// </summary>
        private string m_sEntry = "";

        #endregion
        #region "Creation"

        /// <summary>
        /// The screens build it with MinutesSeconds, Minutes and MultiDigit, the only modes.
        /// </summary>
        public TimeHandler(TimeModeEnum TheTimeMode, TimeChangeUnitEnum TheChangeUnit, TimeChangeEntryModeEnum TheEntryMode)
        {
        }

        #endregion
        #region "Properties"

        public IStringSource Source
        {
            get
            {
                return m_oSource;
            }
            set
            {
                if (m_oSource != null)
                {
                    m_oSource.TextChanged -= m_oSource_TextChanged;
                }
                m_oSource = value;
                if (m_oSource != null)
                {
                    m_oSource.TextChanged += m_oSource_TextChanged;
                }
                m_sEntry = "";
                UpdateDisplays();
            }
        }

        /// <summary>
        /// Sets the time when the user types on an LED time; null (a clock that can't be set)
        /// ignores typing.
        /// </summary>
        public ExternalController Controller
        {
            get
            {
                return m_oController;
            }
            set
            {
                m_oController = value;
            }
        }

        #endregion
        #region "Methods"

        public void AddLEDTime(ref LEDTime TheLEDTime)
        {
            m_oLEDTimes.Add(TheLEDTime);
            TheLEDTime.DigitKeyDown += LEDTime_DigitKeyDown;
            TheLEDTime.Leave += LEDTime_Leave;
            TheLEDTime.Text = SourceText();
        }

        public void Dispose()
        {
            Source = null;
            foreach (LEDTime TheLEDTime in m_oLEDTimes)
            {
                TheLEDTime.DigitKeyDown -= LEDTime_DigitKeyDown;
                TheLEDTime.Leave -= LEDTime_Leave;
            }
            m_oLEDTimes.Clear();
            m_oController = null;
        }

        private string SourceText()
        {
            return m_oSource == null ? "" : m_oSource.Text;
        }

        private void UpdateDisplays()
        {
            string TheText = SourceText();
            foreach (LEDTime TheLEDTime in m_oLEDTimes)
            {
                TheLEDTime.Text = TheText;
            }
        }

        #endregion
        #region "Event Handlers"

        private void m_oSource_TextChanged(IStringSource sender, string NewText)
        {
            UpdateDisplays();
        }

        private void LEDTime_DigitKeyDown(LEDBase sender, int TheDigit)
        {
            if (m_oController == null)
            {
                return;
            }
            // Digits shift in from the right; the oldest is dropped once the LED is full. The
            // last two digits are the seconds and the rest the minutes.
            m_sEntry += TheDigit.ToString();
            int TheDigitCount = ((LEDTime)sender).DigitCount;
            if (m_sEntry.Length > TheDigitCount)
            {
                m_sEntry = m_sEntry.Substring(m_sEntry.Length - TheDigitCount);
            }
            long TheNumber = long.Parse(m_sEntry);
            m_oController.SetTime(TimeSpan.FromMinutes(TheNumber / 100) + TimeSpan.FromSeconds(TheNumber % 100));
        }

        private void LEDTime_Leave(object sender, EventArgs e)
        {
            m_sEntry = "";
        }

        #endregion
    }
}
