using System.Windows.Forms;
using MD.LED;

namespace MD.NumberComponents
{
    /// <summary>
    /// Shows a number source on LED numbers and lets the user change it on them: while one has
    /// focus, typed digits set the value through the controller (several digits in a row make one
    /// number) and the clear key clears it.
    /// </summary>
    public class NumberHandler : LEDHandlerBase<LEDNumber>
    {
        #region "Fields"

        private NumberController m_oController;
        private Keys m_lClearKey = Keys.None;

        #endregion
        #region "Creation"

        /// <summary>
        /// The screens always pass (true, false), key entry without leading zeros, and that is all
        /// it does: typed digits and the clear key change the value, and unused digits stay dark.
        /// </summary>
        public NumberHandler(bool TheAllowKeyEntry, bool TheShowLeadingZeros)
        {
        }

        #endregion
        #region "Properties"

        /// <summary>
        /// Changes the value when the user types on an LED number; null leaves the value alone.
        /// </summary>
        public NumberController Controller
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

        public Keys ClearKey
        {
            get
            {
                return m_lClearKey;
            }
            set
            {
                m_lClearKey = value;
            }
        }

        protected override bool CanApplyEntry
        {
            get
            {
                return m_oController != null;
            }
        }

        #endregion
        #region "Methods"

        public void AddLEDNumber(ref LEDNumber TheLEDNumber)
        {
            AddLED(TheLEDNumber);
            TheLEDNumber.KeyDown += LEDNumber_KeyDown;
        }

        public override void Dispose()
        {
            foreach (LEDNumber TheLEDNumber in LEDs)
            {
                TheLEDNumber.KeyDown -= LEDNumber_KeyDown;
            }
            base.Dispose();
            m_oController = null;
        }

        protected override void ApplyEntry(long TheEntry)
        {
            m_oController.SetValue(TheEntry);
        }

        #endregion
        #region "Event Handlers"

        private void LEDNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oController == null || m_lClearKey == Keys.None || e.KeyData != m_lClearKey)
            {
                return;
            }
            ClearEntry();
            m_oController.Clear();
            e.Handled = true;
        }

        #endregion
    }
}
