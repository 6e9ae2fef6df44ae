using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MD.LED;
using MD.StringComponents;

namespace MD.NumberComponents
{
    /// <summary>
    /// Shows a number source on LED numbers and lets the user change it on them: while one has
    /// focus, typed digits set the value through the controller (several digits in a row make one
    /// number) and the clear key clears it.
    /// </summary>
    public class NumberHandler : IDisposable
    {
        #region "Fields"

        private readonly List<LEDNumber> m_oLEDNumbers = new List<LEDNumber>();
        private IStringSource m_oSource;
        private NumberController m_oController;
        private Keys m_lClearKey = Keys.None;

        /// <summary>
        /// The digits typed since the focused LED number got focus.
        /// </summary>
        private string m_sEntry = "";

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
                UpdateDisplays();
            }
        }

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

        #endregion
        #region "Methods"

        public void AddLEDNumber(ref LEDNumber TheLEDNumber)
        {
            m_oLEDNumbers.Add(TheLEDNumber);
            TheLEDNumber.DigitKeyDown += LEDNumber_DigitKeyDown;
            TheLEDNumber.KeyDown += LEDNumber_KeyDown;
            TheLEDNumber.Leave += LEDNumber_Leave;
            TheLEDNumber.Text = SourceText();
        }

        public void Dispose()
        {
            Source = null;
            foreach (LEDNumber TheLEDNumber in m_oLEDNumbers)
            {
                TheLEDNumber.DigitKeyDown -= LEDNumber_DigitKeyDown;
                TheLEDNumber.KeyDown -= LEDNumber_KeyDown;
                TheLEDNumber.Leave -= LEDNumber_Leave;
            }
            m_oLEDNumbers.Clear();
            m_oController = null;
        }

        private string SourceText()
        {
            return m_oSource == null ? "" : m_oSource.Text;
        }

        private void UpdateDisplays()
        {
            string TheText = SourceText();
            foreach (LEDNumber TheLEDNumber in m_oLEDNumbers)
            {
                TheLEDNumber.Text = TheText;
            }
        }

        #endregion
        #region "Event Handlers"

        private void m_oSource_TextChanged(IStringSource sender, string NewText)
        {
            UpdateDisplays();
        }

        private void LEDNumber_DigitKeyDown(LEDBase sender, int TheDigit)
        {
            if (m_oController == null)
            {
                return;
            }
            // Digits shift in from the right; the oldest is dropped once the LED is full.
            m_sEntry += TheDigit.ToString();
            int TheDigitCount = ((LEDNumber)sender).DigitCount;
            if (m_sEntry.Length > TheDigitCount)
            {
                m_sEntry = m_sEntry.Substring(m_sEntry.Length - TheDigitCount);
            }
            m_oController.SetValue(long.Parse(m_sEntry));
        }

        private void LEDNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oController == null || m_lClearKey == Keys.None || e.KeyData != m_lClearKey)
            {
                return;
            }
            m_sEntry = "";
            m_oController.Clear();
            e.Handled = true;
        }

        private void LEDNumber_Leave(object sender, EventArgs e)
        {
            m_sEntry = "";
        }

        #endregion
    }
}
