using System;
using System.Windows.Forms;

namespace Multisport_Scoreboard_Pro
{
    /// <summary>
    /// The base of both display screen controls. It calls ApplyOptions whenever the scoreboard's
    /// options change, and passes on the hosting window's code resizing and active state.
    /// </summary>
    internal class ScoreboardScreenControlBase : UserControl
    {
        public delegate void CodeResizingChangedEventHandler(ScoreboardScreenControlBase sender, bool IsCodeResizing);
        public event CodeResizingChangedEventHandler CodeResizingChanged;
        public delegate void IsFormActiveChangedEventHandler(ScoreboardScreenControlBase sender, bool IsFormActive);
        public event IsFormActiveChangedEventHandler IsFormActiveChanged;

        private MultisportScoreboardPro m_oScoreboardBase;
        private bool m_CodeResizing;
        private bool m_IsFormActive;

        public ScoreboardScreenControlBase(MultisportScoreboardPro TheScoreboard)
        {
            m_oScoreboardBase = TheScoreboard;
            m_oScoreboardBase.OptionsChanged += m_oScoreboardBase_OptionsChanged;
            Disposed += ScoreboardScreenControlBase_Disposed;
        }

        public bool CodeResizing
        {
            get
            {
                return m_CodeResizing;
            }
            set
            {
                if (value == m_CodeResizing)
                {
                    return;
                }
                m_CodeResizing = value;
                CodeResizingChanged?.Invoke(this, value);
            }
        }

        public bool IsFormActive
        {
            get
            {
                return m_IsFormActive;
            }
            set
            {
                if (value == m_IsFormActive)
                {
                    return;
                }
                m_IsFormActive = value;
                IsFormActiveChanged?.Invoke(this, value);
            }
        }

        protected virtual void ApplyOptions()
        {
        }

        /// <summary>
        /// A screen that the window replaced and disposed while this event was being raised (when
        /// UseFouls changes) no longer applies options.
        /// </summary>
        private void m_oScoreboardBase_OptionsChanged(MultisportScoreboardPro sender)
        {
            if (IsDisposed)
            {
                return;
            }
            ApplyOptions();
        }

        private void ScoreboardScreenControlBase_Disposed(object sender, EventArgs e)
        {
            m_oScoreboardBase.OptionsChanged -= m_oScoreboardBase_OptionsChanged;
            m_oScoreboardBase = null;
        }
    }
}
