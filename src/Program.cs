using System;
using System.Windows.Forms;

namespace Multisport_Scoreboard_Pro
{
    internal static class Program
    {
        /// <summary>
        /// Creates the scoreboard, which opens its screens, and runs until the last one closes.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MultisportScoreboardPro());
        }
    }
}
