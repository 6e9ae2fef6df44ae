using System.Drawing;
using MD.OptionsModular;
using MD.Scoreboard;

namespace MD.NetworkScoreboard
{
    /// <summary>
    /// One screen of the profile: which kind of window it is, whether it is open, and where.
    /// An empty CurrentBounds leaves the window where the system puts it.
    /// </summary>
    public class ProfileScreen : BaseOptionObject
    {
        public StringOption ScreenTypeId = new StringOption();
        public BooleanOption Enabled = new BooleanOption(false);
        public BaseOptionValue<FormState.FormStateModeEnum> FormStateMode = new BaseOptionValue<FormState.FormStateModeEnum>(FormState.FormStateModeEnum.Interactive);
        public BooleanOption IsMaximized = new BooleanOption(false);
        public BooleanOption IsFullScreen = new BooleanOption(false);
        public BaseOptionValue<Rectangle> CurrentBounds = new BaseOptionValue<Rectangle>(Rectangle.Empty);
    }
}
