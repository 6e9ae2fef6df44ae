using System;
using System.Drawing;
using System.Windows.Forms;

namespace NoticeLog
{
    /// <summary>
    /// Lists the notices of a NoticeLog with their times, newest last, and adds each new notice as
    /// it is logged.
    /// </summary>
    public class LogDisplay : UserControl
    {
        #region "Fields"

        private NoticeLog m_oNoticeLogger;
        private MD.OptionsModular.IBaseOption m_oOptions;

        private readonly Label lblNotices = new Label();
        private readonly ListView lvNotices = new ListView();

        #endregion
        #region "Creation"

        public LogDisplay()
        {
            lblNotices.Text = "Notices:";
            lblNotices.Dock = DockStyle.Top;
            lblNotices.Height = 18;
            lvNotices.Name = "lvNotices";
            lvNotices.Dock = DockStyle.Fill;
            lvNotices.View = View.Details;
            lvNotices.FullRowSelect = true;
            lvNotices.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            lvNotices.Columns.Add("Time", 120);
            lvNotices.Columns.Add("Notice", 600);
            Controls.Add(lvNotices);
            Controls.Add(lblNotices);
            Size = new Size(439, 167);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                NoticeLogger = null;
            }
            base.Dispose(disposing);
        }

        #endregion
        #region "Properties"

        /// <summary>
        /// The log whose notices are listed; null lists none.
        /// </summary>
        public NoticeLog NoticeLogger
        {
            get
            {
                return m_oNoticeLogger;
            }
            set
            {
                if (m_oNoticeLogger != null)
                {
                    m_oNoticeLogger.NoticeAdded -= m_oNoticeLogger_NoticeAdded;
                }
                m_oNoticeLogger = value;
                lvNotices.Items.Clear();
                if (m_oNoticeLogger != null)
                {
                    m_oNoticeLogger.NoticeAdded += m_oNoticeLogger_NoticeAdded;
                    foreach (var TheNotice in m_oNoticeLogger.Notices)
                    {
                        AddNoticeItem(TheNotice);
                    }
                }
            }
        }

        /// <summary>
        /// Kept for the options dialog, which places this control with its options; the list
        /// doesn't depend on any option.
        /// </summary>
        public MD.OptionsModular.IBaseOption Options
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
        #region "Events"

        private void AddNoticeItem(Notice TheNotice)
        {
            var TheItem = new ListViewItem(TheNotice.Time.ToString("G"));
            TheItem.SubItems.Add(TheNotice.Text);
            lvNotices.Items.Add(TheItem);
        }

        /// <summary>
        /// A notice logged on another thread is listed on the control's own thread.
        /// </summary>
        private void m_oNoticeLogger_NoticeAdded(NoticeLog sender, Notice TheNotice)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<Notice>(AddNoticeItem), TheNotice);
                return;
            }
            AddNoticeItem(TheNotice);
        }

        #endregion
    }
}
