/*
 * Relays data changes from whichever SourceGeneric is set as Source, re-raising them as
 * DataChanged with the watcher as sender. Setting Source unhooks the previous source first, so one
 * source at a time feeds the watcher; Dispose detaches by setting Source to null.
 */
using System;

namespace MD.ScoreboardComponentsGeneric
{
    /// <summary>
    /// Follows a SourceGeneric and raises DataChanged when its data changes, and when a new
    /// source is set (with that source's data).
    /// </summary>
    public class SourceGenericWatcher<T> : IDisposable
    {
        public delegate void DataChangedEventHandler(SourceGenericWatcher<T> sender, T NewData);

        public event DataChangedEventHandler DataChanged;

        private SourceGeneric<T> m_oSource;

        public SourceGeneric<T> Source
        {
            get
            {
                return m_oSource;
            }
            set
            {
                if (m_oSource != null)
                {
                    m_oSource.DataChanged -= m_oSource_DataChanged;
                }
                m_oSource = value;
                if (m_oSource != null)
                {
                    m_oSource.DataChanged += m_oSource_DataChanged;
                    // Raised at once so listeners catch up on the new source's data; a null Source
                    // raises nothing, so listeners keep the last data they got.
                    DataChanged?.Invoke(this, m_oSource.Data);
                }
            }
        }

        public void Dispose()
        {
            Source = null;
        }

        private void m_oSource_DataChanged(SourceGeneric<T> sender, T NewData)
        {
            DataChanged?.Invoke(this, NewData);
        }
    }
}
