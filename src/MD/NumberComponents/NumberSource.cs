using System;
using System.Globalization;
using MD.StringComponents;

namespace MD.NumberComponents
{
    /// <summary>
    /// A whole number kept between a minimum and a maximum. Its text is the number itself.
    /// </summary>
    public class NumberSource : IStringSource
    {
        public delegate void ValueChangedEventHandler(NumberSource sender, long NewValue);

        public event ValueChangedEventHandler ValueChanged;
        public event TextChangedEventHandler TextChanged;

        private readonly long m_MinValue;
        private readonly long m_MaxValue;
        private long m_Value;

        public NumberSource(long MinValue, long MaxValue)
        {
            m_MinValue = MinValue;
            m_MaxValue = MaxValue;
            m_Value = Math.Max(MinValue, Math.Min(MaxValue, 0L));
        }

        /// <summary>
        /// The number; a value outside the range is clamped to it.
        /// </summary>
        public long Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                long NewValue = Math.Max(m_MinValue, Math.Min(m_MaxValue, value));
                if (NewValue == m_Value)
                {
                    return;
                }
                m_Value = NewValue;
                ValueChanged?.Invoke(this, NewValue);
                TextChanged?.Invoke(this, Text);
            }
        }

        public string Text
        {
            get
            {
                return m_Value.ToString(CultureInfo.InvariantCulture);
            }
        }
    }
}
