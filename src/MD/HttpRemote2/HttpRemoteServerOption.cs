using MD.OptionsModular;

namespace MD.HttpRemote2
{
    /// <summary>
    /// The web remote server's settings. With PortAuto on, the server takes the first free port
    /// from PortAutoPreferred; otherwise it listens on Port. A username asks for a login.
    /// </summary>
    public class HttpRemoteServerOption : BaseOptionObject
    {
        #region "Creation"

        /// <summary>
        /// The defaults are those of v2: no login, automatic port from 80, not running.
        /// </summary>
        public HttpRemoteServerOption()
        {
            Username = new StringOption();
            Password = new StringOption();
            PortAuto = new BooleanOption(true);
            PortAutoPreferred = new IntegerOption(80);
            Port = new IntegerOption(80);
            Running = new BooleanOption(false);
            LinkChildren();
        }

        #endregion

        public StringOption Username;
        public StringOption Password;
        public BooleanOption PortAuto;
        public IntegerOption PortAutoPreferred;
        public IntegerOption Port;
        public BooleanOption Running;
    }
}
