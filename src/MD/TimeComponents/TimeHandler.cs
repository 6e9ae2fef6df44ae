using System;
using MD.LED;
using MD.TimeComponents.Clock;

namespace MD.TimeComponents
{
    /// <summary>
    /// Shows a time source on LED times and lets the user set the time on them: while one has
    /// focus, typed digits shift in from the right as minutes and seconds ("1", "0", "0", "0"
    /// gives 10:00) and set the time through the controller.
    /// </summary>
    public class TimeHandler : LEDHandlerBase<LEDTime>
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

        private ExternalController m_oController;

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

        protected override bool CanApplyEntry
        {
            get
            {
                return m_oController != null;
            }
        }

        /// <summary>
        /// A running clock changes its text every second while the time is typed.
        /// </summary>
        protected override bool KeepsEntryWhenTextChanges
        {
            get
            {
                return true;
            }
        }

        #endregion
        #region "Methods"

        public void AddLEDTime(ref LEDTime TheLEDTime)
        {
            AddLED(TheLEDTime);
        }

        public override void Dispose()
        {
            base.Dispose();
            m_oController = null;
        }

        /// <summary>
        /// The last two digits typed are the seconds and the rest the minutes.
        /// </summary>
        protected override void ApplyEntry(long TheEntry)
        {
            m_oController.SetTime(TimeSpan.FromMinutes(TheEntry / 100) + TimeSpan.FromSeconds(TheEntry % 100));
        }

        #endregion
    }
}
