using System;

namespace MD.PossessionComponents
{
    /// <summary>
    /// Links a screen's possession indicators to a Possession source.
    /// </summary>
    /// <remarks>
    /// UpdateDisplay is raised when the source (or its value) changes, so the screen repaints.
    /// ValueChanged is raised when the user asks for a new value (UpdateValue, ToggleValue); the
    /// screen passes it on to whatever owns the source.
    /// </remarks>
    public class PossessionHandler : IDisposable
    {
        public delegate void UpdateDisplayEventHandler(PossessionHandler sender, Possession.PossessionEnum NewValue);
        public delegate void ValueChangedEventHandler(PossessionHandler sender, Possession.PossessionEnum NewValue);

        public event UpdateDisplayEventHandler UpdateDisplay;
        public event ValueChangedEventHandler ValueChanged;

        private Possession m_oSource;

        public Possession Source
        {
            get
            {
                return m_oSource;
            }
            set
            {
                if (m_oSource != null)
                {
                    m_oSource.ValueChanged -= m_oSource_ValueChanged;
                }
                m_oSource = value;
                if (m_oSource != null)
                {
                    m_oSource.ValueChanged += m_oSource_ValueChanged;
                }
                UpdateDisplay?.Invoke(this, Value);
            }
        }

        /// <summary>
        /// The source's value, or None without a source.
        /// </summary>
        public Possession.PossessionEnum Value
        {
            get
            {
                return m_oSource == null ? Possession.PossessionEnum.None : m_oSource.Value;
            }
        }

        /// <summary>
        /// Asks for TheValue; nothing is raised when it is already the value.
        /// </summary>
        public void UpdateValue(Possession.PossessionEnum TheValue)
        {
            if (TheValue == Value)
            {
                return;
            }
            ValueChanged?.Invoke(this, TheValue);
        }

        /// <summary>
        /// The team that has possession loses it; otherwise it gets it.
        /// </summary>
        public void ToggleValue(Possession.PossessionEnum TheValue)
        {
            UpdateValue(TheValue == Value ? Possession.PossessionEnum.None : TheValue);
        }

        public void Dispose()
        {
            if (m_oSource != null)
            {
                m_oSource.ValueChanged -= m_oSource_ValueChanged;
                m_oSource = null;
            }
        }

        private void m_oSource_ValueChanged(Possession sender, Possession.PossessionEnum NewValue)
        {
            UpdateDisplay?.Invoke(this, NewValue);
        }
    }
}
