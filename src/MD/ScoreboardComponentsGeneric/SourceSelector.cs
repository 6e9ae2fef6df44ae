using System;
using System.Collections.Generic;

namespace MD.ScoreboardComponentsGeneric
{
    /// <summary>
    /// Chooses one of several options by an enum value that it follows: whenever
    /// CurrentSourceSource is set or its data changes, the callback gets the option created for
    /// that value.
    /// </summary>
    public class SourceSelector<TEnum, TOption> : IDisposable
    {
        private readonly Action<TOption> m_oSetSource;
        private readonly Dictionary<TEnum, TOption> m_oOptions = new Dictionary<TEnum, TOption>();
        private SourceGeneric<TEnum> m_oCurrentSourceSource;

        /// <summary>
        /// TheSetSource applies the chosen option.
        /// </summary>
        public SourceSelector(Action<TOption> TheSetSource)
        {
            m_oSetSource = TheSetSource;
        }

        /// <summary>
        /// The source of the enum value to follow.
        /// </summary>
        public SourceGeneric<TEnum> CurrentSourceSource
        {
            get
            {
                return m_oCurrentSourceSource;
            }
            set
            {
                if (m_oCurrentSourceSource != null)
                {
                    m_oCurrentSourceSource.DataChanged -= m_oCurrentSourceSource_DataChanged;
                }
                m_oCurrentSourceSource = value;
                if (m_oCurrentSourceSource != null)
                {
                    m_oCurrentSourceSource.DataChanged += m_oCurrentSourceSource_DataChanged;
                    ApplySource(m_oCurrentSourceSource.Data);
                }
            }
        }

        public TEnum CurrentSource
        {
            get
            {
                return m_oCurrentSourceSource == null ? default(TEnum) : m_oCurrentSourceSource.Data;
            }
        }

        /// <summary>
        /// Sets the option chosen for TheValue.
        /// </summary>
        public void CreateSource(TEnum TheValue, TOption TheOption)
        {
            m_oOptions[TheValue] = TheOption;
        }

        public void Dispose()
        {
            CurrentSourceSource = null;
            m_oOptions.Clear();
        }

        private void ApplySource(TEnum TheValue)
        {
            TOption TheOption;
            if (m_oOptions.TryGetValue(TheValue, out TheOption))
            {
                m_oSetSource(TheOption);
            }
        }

        private void m_oCurrentSourceSource_DataChanged(SourceGeneric<TEnum> sender, TEnum NewData)
        {
            ApplySource(NewData);
        }
    }
}
