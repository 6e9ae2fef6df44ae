using System;
using System.Diagnostics;
using System.Windows.Forms;
using MD.TimeComponents;

namespace MD.Timing
{
    /// <summary>
    /// A clock that counts up or down from a set time.
    /// </summary>
    /// <remarks>
    /// A WinForms timer ticks on the UI thread and calls UpdateTime, which measures the real time
    /// passed with a stopwatch, so late ticks never lose time. Counting down, the clock stops at
    /// zero and raises ReachedZero.
    /// </remarks>
    public class TimeKeeper : IClockSource
    {
        #region "Enums"

        public enum CountDirectionEnum
        {
            Up,
            Down
        }

        #endregion
        #region "Events"

        public delegate void TimeChangedEventHandler(TimeKeeper sender, TimeSpan NewTime);
        public delegate void ReachedZeroEventHandler(TimeKeeper sender);

        public event TimeChangedEventHandler TimeChanged;
        public event ReachedZeroEventHandler ReachedZero;
        public event RunningChangedEventHandler RunningChanged;

        #endregion
        #region "Fields"

        private const int TICK_INTERVAL = 50;

        private readonly Timer m_oTimer;
        private readonly Stopwatch m_oStopwatch = new Stopwatch();
        private CountDirectionEnum m_lCountDirection = CountDirectionEnum.Up;
        private TimeSpan m_Time = TimeSpan.Zero;
        private TimeSpan m_ResetTime = TimeSpan.Zero;

        /// <summary>
        /// The time when the stopwatch was last restarted; the current time is measured from it.
        /// </summary>
        private TimeSpan m_BaseTime = TimeSpan.Zero;
        private bool m_Running;

        #endregion
        #region "Creation"

        public TimeKeeper()
        {
            m_oTimer = new Timer();
            m_oTimer.Interval = TICK_INTERVAL;
            m_oTimer.Tick += m_oTimer_Tick;
        }

        #endregion
        #region "Properties"

        public CountDirectionEnum CountDirection
        {
            get
            {
                return m_lCountDirection;
            }
            set
            {
                // The time passed so far is counted in the old direction, the rest from here in the new one.
                UpdateTime();
                m_lCountDirection = value;
                Time = m_Time;
            }
        }

        /// <summary>
        /// The current time. Setting it while running keeps the clock running from the new time.
        /// </summary>
        public TimeSpan Time
        {
            get
            {
                return m_Time;
            }
            set
            {
                m_BaseTime = value;
                m_oStopwatch.Reset();
                if (m_Running)
                {
                    m_oStopwatch.Start();
                }
                SetCurrentTime(value);
            }
        }

        /// <summary>
        /// The time that Reset goes back to.
        /// </summary>
        public TimeSpan ResetTime
        {
            get
            {
                return m_ResetTime;
            }
            set
            {
                m_ResetTime = value;
            }
        }

        public bool Running
        {
            get
            {
                return m_Running;
            }
        }

        #endregion
        #region "Methods"

        /// <summary>
        /// Starts counting. A count-down clock at zero does not start.
        /// </summary>
        public void Start()
        {
            if (m_Running || (m_lCountDirection == CountDirectionEnum.Down && m_Time <= TimeSpan.Zero))
            {
                return;
            }
            m_BaseTime = m_Time;
            m_oStopwatch.Reset();
            m_oStopwatch.Start();
            m_oTimer.Start();
            SetRunning(true);
        }

        public void Stop()
        {
            if (!m_Running)
            {
                return;
            }
            UpdateTime();
            // UpdateTime stops the clock itself when it reaches zero.
            if (m_Running)
            {
                StopCounting();
            }
        }

        /// <summary>
        /// Goes back to ResetTime; the running state is kept.
        /// </summary>
        public void Reset()
        {
            Time = m_ResetTime;
        }

        /// <summary>
        /// Brings Time up to date with the real time passed. The timer tick calls it.
        /// </summary>
        public void UpdateTime()
        {
            if (!m_Running)
            {
                return;
            }
            if (m_lCountDirection == CountDirectionEnum.Up)
            {
                SetCurrentTime(m_BaseTime + m_oStopwatch.Elapsed);
                return;
            }
            TimeSpan NewTime = m_BaseTime - m_oStopwatch.Elapsed;
            if (NewTime > TimeSpan.Zero)
            {
                SetCurrentTime(NewTime);
                return;
            }
            m_BaseTime = TimeSpan.Zero;
            SetCurrentTime(TimeSpan.Zero);
            StopCounting();
            ReachedZero?.Invoke(this);
        }

        private void StopCounting()
        {
            m_oTimer.Stop();
            m_BaseTime = m_Time;
            m_oStopwatch.Reset();
            SetRunning(false);
        }

        private void SetCurrentTime(TimeSpan TheTime)
        {
            if (m_Time == TheTime)
            {
                return;
            }
            m_Time = TheTime;
            TimeChanged?.Invoke(this, TheTime);
        }

        private void SetRunning(bool TheRunning)
        {
            m_Running = TheRunning;
            RunningChanged?.Invoke(this, TheRunning);
        }

        private void m_oTimer_Tick(object sender, EventArgs e)
        {
            UpdateTime();
        }

        #endregion
    }
}
