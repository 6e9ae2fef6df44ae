using System.Windows.Forms;

namespace MD.Common
{
    /// <summary>
    /// Holds back a control's layout and redraws while it is rebuilt. Cover and Uncover nest:
    /// the control is laid out and drawn again once, when the last Cover is undone.
    /// </summary>
    public class RedrawCover
    {
        private Control m_oControl;
        private int m_CoverCount;

        public RedrawCover(ref Control TheControl)
        {
            m_oControl = TheControl;
        }

        public void Cover()
        {
            m_CoverCount += 1;
            if (m_CoverCount == 1)
            {
                m_oControl.SuspendLayout();
            }
        }

        public void Uncover()
        {
            if (m_CoverCount == 0)
            {
                return;
            }
            m_CoverCount -= 1;
            if (m_CoverCount == 0)
            {
                m_oControl.ResumeLayout(true);
                if (!m_oControl.IsDisposed)
                {
                    m_oControl.Invalidate(true);
                }
            }
        }
    }
}
