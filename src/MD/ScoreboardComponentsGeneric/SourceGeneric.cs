/*
 * Holds one value of T. The Data setter stores a new value and then raises DataChanged with it,
 * while the constructors set the start value without raising it.
 */
using System.Collections.Generic;

namespace MD.ScoreboardComponentsGeneric
{
    /// <summary>
    /// A piece of data with an event raised when it really changes.
    /// </summary>
    public class SourceGeneric<T>
    {
        public delegate void DataChangedEventHandler(SourceGeneric<T> sender, T NewData);

        public event DataChangedEventHandler DataChanged;

        private T m_Data;

        public SourceGeneric() : this(default(T))
        {
        }

        public SourceGeneric(T TheInitialData)
        {
            m_Data = TheInitialData;
        }

        public T Data
        {
            get
            {
                return m_Data;
            }
            set
            {
                // Uses T's default equality, so setting the held object again, even after changing
                // its contents, raises nothing.
                if (EqualityComparer<T>.Default.Equals(m_Data, value))
                {
                    return;
                }
                m_Data = value;
                DataChanged?.Invoke(this, value);
            }
        }
    }
}
