/*
 * Holds which team, if any, has the ball, starting at None, and raises ValueChanged with the new
 * value only when a set actually changes it.
 */
namespace MD.PossessionComponents
{
    /// <summary>
    /// Which team has possession of the ball.
    /// </summary>
    public class Possession
    {
        public enum PossessionEnum
        {
            None,
            Team1,
            Team2
        }

        public delegate void ValueChangedEventHandler(Possession sender, PossessionEnum NewValue);

        public event ValueChangedEventHandler ValueChanged;

        private PossessionEnum m_lValue = PossessionEnum.None;

        public PossessionEnum Value
        {
            get
            {
                return m_lValue;
            }
            set
            {
                // Assigning the current value again returns here, so listeners never receive a
                // repeated value.
                if (m_lValue == value)
                {
                    return;
                }
                m_lValue = value;
                ValueChanged?.Invoke(this, value);
            }
        }
    }
}
