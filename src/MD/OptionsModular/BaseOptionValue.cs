/*
 * Keeps one current value beside a default, both starting at the constructor's argument or
 * default(T). The Value setter is the single path for changes: ResetToDefault and FromXmlText go
 * through it, so each of them raises ValueChanged only when the value differs. Saving and loading
 * use the type's TypeConverter with the invariant culture.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

namespace MD.OptionsModular
{
    /// <summary>
    /// One option value with a default. ValueChanged is raised only when the value really changes.
    /// The value is saved as the invariant text of its type's converter.
    /// </summary>
    public class BaseOptionValue<T> : IBaseOption, IBaseOptionHasDefault
    {
        public delegate void ValueChangedEventHandler(BaseOptionValue<T> sender, T NewValue);
        public event ValueChangedEventHandler ValueChanged;

        private T m_Value;
        private T m_DefaultValue;

        public BaseOptionValue() : this(default(T))
        {
        }

        public BaseOptionValue(T TheDefaultValue)
        {
            m_DefaultValue = TheDefaultValue;
            m_Value = TheDefaultValue;
        }

        public IBaseOption Parent { get; set; }

        public T Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                // Values equal by EqualityComparer<T>.Default stop here: setting 5 on a value of 5
                // raises no event.
                if (EqualityComparer<T>.Default.Equals(m_Value, value))
                {
                    return;
                }
                m_Value = value;
                ValueChanged?.Invoke(this, value);
            }
        }

        public T DefaultValue
        {
            get
            {
                return m_DefaultValue;
            }
            set
            {
                // Changing the default leaves Value alone and raises nothing; IsDefault compares
                // against the new default.
                m_DefaultValue = value;
            }
        }

        public bool IsDefault
        {
            get
            {
                return EqualityComparer<T>.Default.Equals(m_Value, m_DefaultValue);
            }
        }

        public void ResetToDefault()
        {
            Value = m_DefaultValue;
        }

        public virtual string ToXmlText()
        {
            // Invariant culture keeps saved text such as "1.5" readable on a machine whose culture
            // writes "1,5".
            return TypeDescriptor.GetConverter(typeof(T)).ConvertToString(null, CultureInfo.InvariantCulture, m_Value);
        }

        public virtual void FromXmlText(string TheText)
        {
            Value = (T)TypeDescriptor.GetConverter(typeof(T)).ConvertFromString(null, CultureInfo.InvariantCulture, TheText);
        }

        public override string ToString()
        {
            return ToXmlText();
        }
    }
}
