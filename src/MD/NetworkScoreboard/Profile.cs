using MD.OptionsModular;

namespace MD.NetworkScoreboard
{
    /// <summary>
    /// The screens of the scoreboard's profile, saved beside the options.
    /// </summary>
    public class Profile : BaseOptionObject
    {
        public BaseOptionList<ProfileScreen> Screens = new BaseOptionList<ProfileScreen>();

        public Profile()
        {
            LinkChildren();
        }
    }
}
