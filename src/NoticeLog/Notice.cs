using System;

namespace NoticeLog
{
    /// <summary>
    /// One notice of the log: when it was logged and what it says.
    /// </summary>
    public class Notice
    {
        #region "Creation"

        public Notice(DateTime TheTime, string TheText)
        {
            m_dTime = TheTime;
            m_sText = TheText;
        }

        #endregion
        #region "Fields"

        private DateTime m_dTime;
        private string m_sText;

        #endregion
        #region "Properties"

        public DateTime Time
        {
            get
            {
                return m_dTime;
            }
        }

        public string Text
        {
            get
            {
                return m_sText;
            }
        }

        #endregion
    }
}
