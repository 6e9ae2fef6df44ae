namespace Multisport_Scoreboard_Pro
{
    /// <summary>
    /// The messages that the options form shows once it is on screen: after options were imported
    /// from an older version, which program they came from and a reminder to review them.
    /// </summary>
    internal class ShowOptionsInfo
    {
        /// <summary>
        /// The name of the program whose options were imported; empty for no import message.
        /// </summary>
        public string ShowImportCompletedMessageProgramName = "";

        /// <summary>
        /// Asks the user to review the imported options.
        /// </summary>
        public bool ShowImportReviewMessage;
    }
}
