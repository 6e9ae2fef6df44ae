using System;
using MD.Timing;

namespace MD.TimeComponents.Clock
{
    /// <summary>
    /// What handlers and screens use to change a clock: start, stop and set its time.
    /// </summary>
    public class ExternalController
    {
        private readonly TimeKeeper m_oTimeKeeper;

        public ExternalController(TimeKeeper TheTimeKeeper)
        {
            m_oTimeKeeper = TheTimeKeeper;
        }

        public void StartRunning()
        {
            m_oTimeKeeper.Start();
        }

        public void StopRunning()
        {
            m_oTimeKeeper.Stop();
        }

        public void SetTime(TimeSpan TheTime)
        {
            m_oTimeKeeper.Time = TheTime;
        }
    }
}
