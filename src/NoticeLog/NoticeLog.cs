using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace NoticeLog
{
    /// <summary>
    /// The notices the program logged while running: things the user should know about (a picture
    /// or sound file that can't be loaded, an options file that can't be read) that are not worth
    /// a message box. The scoreboard holds one; LogDisplay lists its notices.
    /// </summary>
    public class NoticeLog
    {
        #region "Events"

        public delegate void NoticeAddedEventHandler(NoticeLog sender, Notice TheNotice);
        /// <summary>
        /// Raised on the thread that added the notice.
        /// </summary>
        public event NoticeAddedEventHandler NoticeAdded;

        #endregion
        #region "Fields"

        private readonly List<Notice> m_oNotices = new List<Notice>();

        #endregion
        #region "Properties"

        /// <summary>
        /// The notices in the order they were logged.
        /// </summary>
        public ReadOnlyCollection<Notice> Notices
        {
            get
            {
                return m_oNotices.AsReadOnly();
            }
        }

        #endregion
        #region "Logging"

        /// <summary>
        /// Logs a notice with the current time.
        /// </summary>
        public void AddNotice(string TheText)
        {
            var TheNotice = new Notice(DateTime.Now, TheText);
            m_oNotices.Add(TheNotice);
            NoticeAdded?.Invoke(this, TheNotice);
        }

        #endregion
    }
}
