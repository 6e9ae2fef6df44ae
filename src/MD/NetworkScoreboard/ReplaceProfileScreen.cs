/*
 * Holds one profile screen's values as plain properties, defaulting to an empty type id, off,
 * interactive positioning, neither maximized nor full screen, and empty bounds.
 */
using System.Drawing;
using MD.Scoreboard;

namespace MD.NetworkScoreboard
{
    /// <summary>
    /// A screen that replaces the profile's screens (see ReplaceProfileScreenList).
    /// </summary>
    public class ReplaceProfileScreen
    {
        public string ScreenTypeId { get; set; } = "";
        public bool Enabled { get; set; }
        public FormState.FormStateModeEnum FormStateMode { get; set; } = FormState.FormStateModeEnum.Interactive;
        public bool IsMaximized { get; set; }
        public bool IsFullScreen { get; set; }
        public Rectangle CurrentBounds { get; set; } = Rectangle.Empty;
    }
}
