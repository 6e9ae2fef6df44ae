using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Multisport_Scoreboard_Pro;

namespace MD.HttpRemote2
{
    /// <summary>
    /// The web remote server. MakeServerUseOptions makes it follow the scoreboard's
    /// WebRemoteOptions: while Running is on, an HTTP server listens on this machine only
    /// (127.0.0.1) on Port, or with PortAuto on the first free port from PortAutoPreferred; it
    /// asks for Username and Password (basic authentication) when a username is set.
    /// </summary>
    /// <remarks>
    /// GET / serves a page with one button for each scoreboard action that has a key option
    /// (UIHelper's key table). Each button posts to /action/..., which runs that action on the UI
    /// thread the same way its key would.
    /// </remarks>
    public class HttpRemoteServerManager : IDisposable
    {
        #region "Fields"

        private const string cActionPath = "/action/";
        private const string cRealm = "Scoreboard Web Remote";

        private MultisportScoreboardPro m_oScoreboard;

        // Created on the UI thread; requests run the scoreboard's actions through its Invoke.
        private Control m_oInvoker;

        private HttpListener m_oListener;
        private IPEndPoint m_oLocalEndPoint;

        // The port settings that the running server was started with.
        private bool m_StartedPortAuto;
        private int m_StartedPortAutoPreferred;
        private int m_StartedPort;

        #endregion
        #region "Creation"

        /// <summary>
        /// Create it on the UI thread: the actions that requests run are invoked on this thread.
        /// </summary>
        internal HttpRemoteServerManager(MultisportScoreboardPro TheScoreboard)
        {
            m_oScoreboard = TheScoreboard;
            m_oInvoker = new Control();
            // Reading Handle creates the window handle that Invoke needs.
            IntPtr TheHandle = m_oInvoker.Handle;
        }

        #endregion
        #region "Properties"

        /// <summary>
        /// The options the server follows: the scoreboard's WebRemoteOptions.
        /// </summary>
        public HttpRemoteServerOption Options
        {
            get
            {
                return m_oScoreboard.InteractiveOptions.WebRemoteOptions;
            }
        }

        /// <summary>
        /// The address the server listens on, or null while it doesn't listen.
        /// </summary>
        public IPEndPoint LocalEndPoint
        {
            get
            {
                return m_oLocalEndPoint;
            }
        }

        #endregion
        #region "Starting and Stopping"

        /// <summary>
        /// Starts, restarts (when the port settings changed) or stops the server as the options
        /// say. A server that can't start leaves LocalEndPoint null.
        /// </summary>
        public void MakeServerUseOptions()
        {
            var TheOptions = Options;
            if (!TheOptions.Running.Value)
            {
                StopServer();
                return;
            }
            if (m_oListener != null && m_StartedPortAuto == TheOptions.PortAuto.Value && m_StartedPortAutoPreferred == TheOptions.PortAutoPreferred.Value && m_StartedPort == TheOptions.Port.Value)
            {
                return;
            }
            StopServer();
            m_StartedPortAuto = TheOptions.PortAuto.Value;
            m_StartedPortAutoPreferred = TheOptions.PortAutoPreferred.Value;
            m_StartedPort = TheOptions.Port.Value;
            if (m_StartedPortAuto)
            {
                for (int ThePort = Math.Max(1, m_StartedPortAutoPreferred); ThePort <= IPEndPoint.MaxPort; ThePort++)
                {
                    if (IsPortFree(ThePort) && StartServer(ThePort))
                    {
                        break;
                    }
                }
            }
            else
            {
                StartServer(m_StartedPort);
            }
        }

        /// <summary>
        /// Whether a socket can be bound to the port on 127.0.0.1 (a quick check before the
        /// listener tries it).
        /// </summary>
        private static bool IsPortFree(int ThePort)
        {
            try
            {
                var TheTcpListener = new TcpListener(IPAddress.Loopback, ThePort);
                TheTcpListener.Start();
                TheTcpListener.Stop();
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        private bool StartServer(int ThePort)
        {
            if (ThePort < 1 || ThePort > IPEndPoint.MaxPort)
            {
                return false;
            }
            var TheListener = new HttpListener();
            TheListener.Prefixes.Add("http://127.0.0.1:" + ThePort.ToString() + "/");
            TheListener.AuthenticationSchemes = AuthenticationSchemes.Anonymous;
            try
            {
                TheListener.Start();
            }
            catch (Exception)
            {
                // The port is taken or not allowed.
                try
                {
                    TheListener.Close();
                }
                catch (Exception)
                {
                }
                return false;
            }
            m_oListener = TheListener;
            m_oLocalEndPoint = new IPEndPoint(IPAddress.Loopback, ThePort);
            var TheThread = new Thread(() => ListenLoop(TheListener));
            TheThread.IsBackground = true;
            TheThread.Name = "Web remote " + ThePort.ToString();
            TheThread.Start();
            return true;
        }

        /// <summary>
        /// Closes the listener. Its thread is not waited for: it may be waiting for the UI thread
        /// to run an action, and it ends when GetContext fails on the closed listener.
        /// </summary>
        private void StopServer()
        {
            if (m_oListener == null)
            {
                return;
            }
            var TheListener = m_oListener;
            m_oListener = null;
            m_oLocalEndPoint = null;
            try
            {
                TheListener.Close();
            }
            catch (Exception)
            {
            }
        }

        #endregion
        #region "Requests"

        private void ListenLoop(HttpListener TheListener)
        {
            while (true)
            {
                HttpListenerContext TheContext;
                try
                {
                    TheContext = TheListener.GetContext();
                }
                catch (Exception)
                {
                    // The listener was closed.
                    return;
                }
                try
                {
                    HandleRequest(TheContext);
                }
                catch (Exception)
                {
                    try
                    {
                        TheContext.Response.Abort();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        private void HandleRequest(HttpListenerContext TheContext)
        {
            var TheRequest = TheContext.Request;
            var TheResponse = TheContext.Response;
            if (!IsAuthorized(TheRequest))
            {
                TheResponse.AddHeader("WWW-Authenticate", "Basic realm=\"" + cRealm + "\"");
                WriteResponse(TheResponse, 401, "text/plain", "Please log in.");
                return;
            }

            string ThePath = TheRequest.Url.AbsolutePath;
            if (ThePath == "/")
            {
                string ThePage = (string)m_oInvoker.Invoke(new Func<string>(CreatePage));
                WriteResponse(TheResponse, 200, "text/html; charset=utf-8", ThePage);
                return;
            }
            if (ThePath.StartsWith(cActionPath, StringComparison.Ordinal))
            {
                if (TheRequest.HttpMethod != "POST")
                {
                    TheResponse.AddHeader("Allow", "POST");
                    WriteResponse(TheResponse, 405, "text/plain", "Use POST to run an action.");
                    return;
                }
                int TheIndex;
                string TheDescription = TheRequest.QueryString["d"];
                if (!int.TryParse(ThePath.Substring(cActionPath.Length), out TheIndex) || TheDescription == null || !(bool)m_oInvoker.Invoke(new Func<int, string, bool>(RunAction), TheIndex, TheDescription))
                {
                    WriteResponse(TheResponse, 404, "text/plain", "No such action: reload the page.");
                    return;
                }
                // A browser goes back to the page; curl gets the status.
                TheResponse.RedirectLocation = "/";
                WriteResponse(TheResponse, 303, "text/plain", "Done.");
                return;
            }
            WriteResponse(TheResponse, 404, "text/plain", "Not found.");
        }

        /// <summary>
        /// Without a username anyone on this machine may use the remote; with one, the request
        /// must carry that username and the password (basic authentication).
        /// </summary>
        private bool IsAuthorized(HttpListenerRequest TheRequest)
        {
            var TheOptions = Options;
            string TheUsername = TheOptions.Username.Value;
            if (string.IsNullOrEmpty(TheUsername))
            {
                return true;
            }
            string TheHeader = TheRequest.Headers["Authorization"];
            if (TheHeader == null || !TheHeader.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            string TheCredentials;
            try
            {
                TheCredentials = Encoding.UTF8.GetString(Convert.FromBase64String(TheHeader.Substring(6).Trim()));
            }
            catch (FormatException)
            {
                return false;
            }
            int TheColon = TheCredentials.IndexOf(':');
            if (TheColon < 0)
            {
                return false;
            }
            return TheCredentials.Substring(0, TheColon) == TheUsername && TheCredentials.Substring(TheColon + 1) == (TheOptions.Password.Value ?? "");
        }

        private static void WriteResponse(HttpListenerResponse TheResponse, int TheStatusCode, string TheContentType, string TheBody)
        {
            byte[] TheBytes = Encoding.UTF8.GetBytes(TheBody);
            TheResponse.StatusCode = TheStatusCode;
            TheResponse.ContentType = TheContentType;
            TheResponse.ContentLength64 = TheBytes.Length;
            TheResponse.OutputStream.Write(TheBytes, 0, TheBytes.Length);
            TheResponse.Close();
        }

        #endregion
        #region "Actions"

        /// <summary>
        /// The actions that the remote offers: those of UIHelper's key table that belong to a key
        /// option. Help (F1) and options (F2) have fixed keys, which no key option may take, and
        /// the clear key has no action of its own (it clears the focused LED display). Runs on
        /// the UI thread.
        /// </summary>
        private List<(string Description, Keys Key, bool IsDebounced, Action KeyDownAction, Action KeyUpAction)> GetActions()
        {
            var TheActions = UIHelper.GetKeyActions(m_oScoreboard, null);
            TheActions.RemoveAll(TheAction => TheAction.Key == Keys.F1 || TheAction.Key == Keys.F2 || TheAction.KeyDownAction == null);
            return TheActions;
        }

        /// <summary>
        /// The remote's page: a button for each action. Each button posts to /action/ followed by
        /// the action's place in the list, with its description to check that the list has not
        /// changed since. Runs on the UI thread.
        /// </summary>
        private string CreatePage()
        {
            var ThePage = new StringBuilder();
            ThePage.Append("<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><meta name=\"viewport\" content=\"width=device-width\"><title>Scoreboard Web Remote</title></head><body>\n<h1>Scoreboard Web Remote</h1>\n");
            var TheActions = GetActions();
            for (int i = 0; i < TheActions.Count; i++)
            {
                string TheUrl = cActionPath + i.ToString() + "?d=" + Uri.EscapeDataString(TheActions[i].Description);
                ThePage.Append("<form method=\"post\" action=\"" + WebUtility.HtmlEncode(TheUrl) + "\"><button type=\"submit\">" + WebUtility.HtmlEncode(TheActions[i].Description) + "</button></form>\n");
            }
            ThePage.Append("</body></html>\n");
            return ThePage.ToString();
        }

        /// <summary>
        /// Runs the action at TheIndex of the list, if it still has TheDescription, as its key
        /// would: its KeyDown action, and a second later its KeyUp action (the buzzer sounds for a
        /// second). Runs on the UI thread. Returns false when there is no such action.
        /// </summary>
        private bool RunAction(int TheIndex, string TheDescription)
        {
            var TheActions = GetActions();
            if (TheIndex < 0 || TheIndex >= TheActions.Count || TheActions[TheIndex].Description != TheDescription)
            {
                return false;
            }
            var TheAction = TheActions[TheIndex];
            TheAction.KeyDownAction();
            if (TheAction.KeyUpAction != null)
            {
                var TheTimer = new System.Windows.Forms.Timer();
                TheTimer.Interval = 1000;
                TheTimer.Tick += (object sender, EventArgs e) =>
                {
                    TheTimer.Dispose();
                    TheAction.KeyUpAction();
                };
                TheTimer.Start();
            }
            return true;
        }

        #endregion
        #region "Dispose"

        public void Dispose()
        {
            StopServer();
            if (m_oInvoker != null)
            {
                m_oInvoker.Dispose();
                m_oInvoker = null;
            }
        }

        #endregion
    }
}
