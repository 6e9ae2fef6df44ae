using System.Windows.Forms;

namespace Multisport_Scoreboard_Pro
{
    /// <summary>
    /// Brings the saved settings of one older program ("v2") into this program's options.
    /// </summary>
    internal interface IOptionsUpgrader
    {
        /// <summary>
        /// The older program's name as the user knows it, shown when the user picks what to import.
        /// </summary>
        string PreviousVersionProgramName { get; }

        /// <summary>
        /// True when the older program's settings are there to be imported.
        /// </summary>
        bool CanUpgradeFromPreviousVersion();

        /// <summary>
        /// Copies the older program's settings into V3Options and onto V3Scoreboard. Licence
        /// prompts, if any, are owned by owner.
        /// </summary>
        void InsertPreviousVersionOptions(ScoreboardOptions V3Options, MultisportScoreboardPro V3Scoreboard, IWin32Window owner);
    }
}
