using MD.OptionsModular;

namespace Multisport_Scoreboard_Pro
{
    /// <summary>
    /// A team's name and logo. A team is exported to and imported from a .team file through the
    /// options serializer.
    /// </summary>
    public class TeamOptions : BaseOptionObject
    {
        #region "Creation"

        public TeamOptions() : this("")
        {
        }

        public TeamOptions(string TheDefaultName)
        {
            Name = new StringOption(TheDefaultName);
            Logo = new PictureOption();
            LinkChildren();
        }

        #endregion

        public StringOption Name;
        public PictureOption Logo;
    }
}
