using System;
using System.Collections.Generic;
using MD.StringComponents;

namespace MD.LED
{
    /// <summary>
    /// Shows a text source on LED controls and takes the digits typed on them: while one has
    /// focus, digits shift in from the right (the oldest dropped once the LED is full) and the
    /// entry so far is handed to ApplyEntry. Leaving the control starts a new entry, and so does
    /// a change of the text made in another way (a key, a button), unless KeepsEntryWhenTextChanges.
    /// </summary>
    public abstract class LEDHandlerBase<TLED> : IDisposable where TLED : LEDBase
    {
        #region "Fields"

        private readonly List<TLED> m_oLEDs = new List<TLED>();
        private IStringSource m_oSource;

        /// <summary>
        /// The digits typed since the focused LED got focus.
        /// </summary>
        private string m_sEntry = "";

        /// <summary>
        /// The source's text after the last typed digit was applied.
        /// </summary>
        private string m_sEntryText = "";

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

        protected IEnumerable<TLED> LEDs
        {
            get
            {
                return m_oLEDs;
            }
        }

        #endregion
        #region "Methods"

        protected void AddLED(TLED TheLED)
        {
            m_oLEDs.Add(TheLED);
            TheLED.DigitKeyDown += LED_DigitKeyDown;
            TheLED.Leave += LED_Leave;
            TheLED.Text = SourceText();
        }

        public virtual void Dispose()
        {
            Source = null;
            foreach (TLED TheLED in m_oLEDs)
            {
                TheLED.DigitKeyDown -= LED_DigitKeyDown;
                TheLED.Leave -= LED_Leave;
            }
            m_oLEDs.Clear();
        }

        /// <summary>
        /// Whether typed digits change anything (a handler without a controller ignores them).
        /// </summary>
        protected abstract bool CanApplyEntry { get; }

        protected abstract void ApplyEntry(long TheEntry);

        /// <summary>
        /// Whether typing goes on with the entry after the text changed in another way.
        /// </summary>
        protected virtual bool KeepsEntryWhenTextChanges
        {
            get
            {
                return false;
            }
        }

        protected void ClearEntry()
        {
            m_sEntry = "";
        }

        private string SourceText()
        {
            return m_oSource == null ? "" : m_oSource.Text;
        }

        private void UpdateDisplays()
        {
            string TheText = SourceText();
            foreach (TLED TheLED in m_oLEDs)
            {
                TheLED.Text = TheText;
            }
        }

        #endregion
        #region "Event Handlers"

        private void m_oSource_TextChanged(IStringSource sender, string NewText)
        {
            UpdateDisplays();
        }

        private void LED_DigitKeyDown(LEDBase sender, int TheDigit)
        {
            if (!CanApplyEntry)
            {
                return;
            }
            if (!KeepsEntryWhenTextChanges && SourceText() != m_sEntryText)
            {
                m_sEntry = "";
            }
            m_sEntry += TheDigit.ToString();
            if (m_sEntry.Length > sender.DigitCount)
            {
                m_sEntry = m_sEntry.Substring(m_sEntry.Length - sender.DigitCount);
            }
            ApplyEntry(long.Parse(m_sEntry));
            m_sEntryText = SourceText();
        }

        private void LED_Leave(object sender, EventArgs e)
        {
            m_sEntry = "";
        }

        #endregion
    }
}
