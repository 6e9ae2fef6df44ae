namespace MD.ScoreBanner
{
    /// <summary>
    /// What the program can put on the score banner beyond its teams, period and main clock.
    /// DisplaySettings offers an order only for the items the program has a value for.
    /// </summary>
    public class ScoreBannerConfig
    {
        #region "Creation"

        public ScoreBannerConfig(bool TheHasShotClock, bool TheHasDownAndDistance)
        {
            m_bHasShotClock = TheHasShotClock;
            m_bHasDownAndDistance = TheHasDownAndDistance;
        }

        #endregion
        #region "Fields"

        private bool m_bHasShotClock;
        private bool m_bHasDownAndDistance;

        #endregion
        #region "Properties"

        public bool HasShotClock
        {
            get
            {
                return m_bHasShotClock;
            }
        }

        public bool HasDownAndDistance
        {
            get
            {
                return m_bHasDownAndDistance;
            }
        }

        #endregion
    }
}
