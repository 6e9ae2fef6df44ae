using System.Windows.Forms;

namespace MD.Scoreboard
{
    /// <summary>
    /// The base form of every screen window. CodeResizing is raised while code changes the
    /// window's size, so a screen can stretch its contents once at the end.
    /// </summary>
    public class BaseScoreboardForm : Form
    {
        public delegate void CodeResizingChangedEventHandler(BaseScoreboardForm sender, bool IsCodeResizing);
        public event CodeResizingChangedEventHandler CodeResizingChanged;

        private bool m_CodeResizing;

        /// <summary>
        /// Set while the program itself closes its windows, so a window doesn't ask again.
        /// </summary>
        public bool IsClosing { get; set; }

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
    }
}
