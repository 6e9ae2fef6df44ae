using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MD.OptionsModular;

namespace MD.Common
{
    /// <summary>
    /// Passes key presses on as DebouncedKeyDown. With debounce enabled a key down is held for
    /// DuplicateKeyDelay before it is raised, and the same key pressed again while it is held
    /// is a duplicate and dropped; with debounce off the key is raised at once. Either way a key
    /// must be released before it is raised again, so a held key doesn't repeat.
    /// </summary>
    public class KeyDebounce : IDisposable
    {
        #region "Events"

        public delegate void DebouncedKeyDownEventHandler(object sender, Keys TheKey);

        /// <summary>
        /// A key press that got through the debounce.
        /// </summary>
        public event DebouncedKeyDownEventHandler DebouncedKeyDown;

        #endregion
        #region "Fields"

        private KeyDebounceOption m_oOptions;

        // Keys that are down and must come up before they count again
        private readonly HashSet<Keys> m_oKeysWaitingForKeyUp = new HashSet<Keys>();

        // Keys held back until their delay is over, each with its own timer
        private readonly Dictionary<Keys, Timer> m_oPendingKeys = new Dictionary<Keys, Timer>();

        #endregion
        #region "Properties"

        /// <summary>
        /// The debounce settings. Null acts as debounce off.
        /// </summary>
        public KeyDebounceOption Options
        {
            get
            {
                return m_oOptions;
            }
            set
            {
                m_oOptions = value;
            }
        }

        #endregion
        #region "Methods"

        public void KeyDown(Keys TheKey)
        {
            // Auto-repeat of a held key
            if (m_oKeysWaitingForKeyUp.Contains(TheKey))
                return;
            m_oKeysWaitingForKeyUp.Add(TheKey);

            // A duplicate of a key that is still held back
            if (m_oPendingKeys.ContainsKey(TheKey))
                return;

            int TheDelay = GetDelayMilliseconds();
            if (TheDelay <= 0)
            {
                DebouncedKeyDown?.Invoke(this, TheKey);
                return;
            }

            var TheTimer = new Timer();
            TheTimer.Interval = TheDelay;
            TheTimer.Tick += (object sender, EventArgs e) => PendingKeyTimer_Tick(TheKey);
            m_oPendingKeys.Add(TheKey, TheTimer);
            TheTimer.Start();
        }

        public void KeyUp(Keys TheKey)
        {
            m_oKeysWaitingForKeyUp.Remove(TheKey);
        }

        /// <summary>
        /// Forgets which keys are down, for when the window loses focus and their KeyUp will
        /// never arrive.
        /// </summary>
        public void ClearKeyUpRequirements()
        {
            m_oKeysWaitingForKeyUp.Clear();
        }

        /// <summary>
        /// Drops the keys still held back.
        /// </summary>
        public void Dispose()
        {
            foreach (var TheTimer in m_oPendingKeys.Values)
            {
                TheTimer.Stop();
                TheTimer.Dispose();
            }
            m_oPendingKeys.Clear();
            m_oKeysWaitingForKeyUp.Clear();
            DebouncedKeyDown = null;
        }

        private int GetDelayMilliseconds()
        {
            if (m_oOptions == null || !m_oOptions.Enabled.Value)
                return 0;
            double TheDelay = m_oOptions.DuplicateKeyDelay.Value.TotalMilliseconds;
            if (TheDelay <= 0)
                return 0;
            return (int)Math.Min(TheDelay, int.MaxValue);
        }

        private void PendingKeyTimer_Tick(Keys TheKey)
        {
            Timer TheTimer;
            if (!m_oPendingKeys.TryGetValue(TheKey, out TheTimer))
                return;
            TheTimer.Stop();
            TheTimer.Dispose();
            m_oPendingKeys.Remove(TheKey);
            DebouncedKeyDown?.Invoke(this, TheKey);
        }

        #endregion
    }
}
