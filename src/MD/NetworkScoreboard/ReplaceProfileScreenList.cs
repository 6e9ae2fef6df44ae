using System.Collections.Generic;

namespace MD.NetworkScoreboard
{
    /// <summary>
    /// The screens that a profile's screens are replaced with, in order.
    /// </summary>
    public class ReplaceProfileScreenList : List<ReplaceProfileScreen>
    {
    }
}
