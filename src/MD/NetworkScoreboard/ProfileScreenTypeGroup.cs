using System.Collections.Generic;

namespace MD.NetworkScoreboard
{
    /// <summary>
    /// A group of screen types that are turned on and off together, such as the display screens.
    /// </summary>
    public class ProfileScreenTypeGroup
    {
        public ProfileScreenTypeGroup(string TheName, params string[] TheScreenTypeIds)
        {
            Name = TheName;
            ScreenTypeIds = new List<string>(TheScreenTypeIds);
        }

        public string Name { get; }

        public List<string> ScreenTypeIds { get; }
    }
}
