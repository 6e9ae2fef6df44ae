namespace MD.NumberComponents
{
    /// <summary>
    /// What handlers and screens use to change a NumberSource.
    /// </summary>
    public class NumberController
    {
        private readonly NumberSource m_oSource;

        public NumberController(NumberSource TheSource)
        {
            m_oSource = TheSource;
        }

        /// <summary>
        /// Adds TheChange (which may be negative) to the value.
        /// </summary>
        public void ChangeValue(long TheChange)
        {
            m_oSource.Value += TheChange;
        }

        public void SetValue(long TheValue)
        {
            m_oSource.Value = TheValue;
        }

        /// <summary>
        /// Sets the value to zero (or the nearest value in range).
        /// </summary>
        public void Clear()
        {
            m_oSource.Value = 0L;
        }
    }
}
