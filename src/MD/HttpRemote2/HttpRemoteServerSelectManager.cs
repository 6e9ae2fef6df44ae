using System;
using System.Runtime.CompilerServices;

namespace MD.HttpRemote2
{
    /// <summary>
    /// Joins a HttpRemoteServerSelect to the server's options and to the server: the select
    /// edits the server manager's options, and each edit makes the server follow them. Turning
    /// the server on or off is first offered through RunningChanging, which can cancel it.
    /// </summary>
    public class HttpRemoteServerSelectManager : IDisposable
    {
        #region "Events"

        public delegate void RunningChangingEventHandler(HttpRemoteServerSelectManager sender, bool NewRunning, ref bool Cancel);
        public event RunningChangingEventHandler RunningChanging;

        #endregion
        #region "Fields"

        private HttpRemoteServerSelect _m_oSelect;
        private HttpRemoteServerManager m_oServerManager;

        #endregion
        #region "Creation"

        public HttpRemoteServerSelectManager(HttpRemoteServerSelect TheSelect, HttpRemoteServerManager TheServerManager)
        {
            m_oServerManager = TheServerManager;
            m_oSelect = TheSelect;
            LoadOptionsToSelect();
        }

        #endregion
        #region "WithEvents"

        private HttpRemoteServerSelect m_oSelect
        {
            get
            {
                return _m_oSelect;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oSelect != null)
                {
                    _m_oSelect.RunningChanging -= m_oSelect_RunningChanging;
                    _m_oSelect.OptionsEdited -= m_oSelect_OptionsEdited;
                }

                _m_oSelect = value;
                if (_m_oSelect != null)
                {
                    _m_oSelect.RunningChanging += m_oSelect_RunningChanging;
                    _m_oSelect.OptionsEdited += m_oSelect_OptionsEdited;
                }
            }
        }

        #endregion
        #region "Select"

        /// <summary>
        /// Shows the server's current options and address in the select (after they were changed
        /// elsewhere, for example by an import).
        /// </summary>
        public void LoadOptionsToSelect()
        {
            m_oSelect.Options = m_oServerManager.Options;
            m_oSelect.LocalEndPoint = m_oServerManager.LocalEndPoint;
        }

        private void m_oSelect_RunningChanging(HttpRemoteServerSelect sender, bool NewRunning, ref bool Cancel)
        {
            RunningChanging?.Invoke(this, NewRunning, ref Cancel);
        }

        private void m_oSelect_OptionsEdited(HttpRemoteServerSelect sender)
        {
            m_oServerManager.MakeServerUseOptions();
            m_oSelect.LocalEndPoint = m_oServerManager.LocalEndPoint;
        }

        #endregion
        #region "Dispose"

        public void Dispose()
        {
            m_oSelect = null;
        }

        #endregion
    }
}
