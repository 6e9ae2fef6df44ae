/*
 * Holds the score banner's settings as public option objects that other code reads and changes
 * directly. The constructor gives every field its default and then calls LinkChildren once, after
 * all of them exist. The fields fall into display-order indices, shown-field and window switches,
 * and colours.
 */
using System.Drawing;
using MD.OptionsModular;

namespace MD.ScoreBanner
{
    /// <summary>
    /// The score banner's layout and colours. The indices give the display order: TeamIndex* the
    /// order of a team's logo, name and score, MainIndex* the order of the banner's items. With
    /// MirrorTeamDisplayOrder on, the visitor team shows its items in the reverse order.
    /// </summary>
    public class ScoreBannerOption : BaseOptionObject
    {
        #region "Creation"

        /// <summary>
        /// The defaults are those of v2.
        /// </summary>
        public ScoreBannerOption()
        {
            // Defaults put a team's logo first, then its name, then its score. With
            // MirrorTeamDisplayOrder on, the visitor team shows its score, name and logo in that
            // order.
            TeamIndexTeamLogo = new IntegerOption(1);
            TeamIndexTeamName = new IntegerOption(2);
            TeamIndexTeamScore = new IntegerOption(3);

            // Defaults number the banner's items 1 to 7 in the order the fields are declared, from
            // the scoreboard logo to down and distance.
            MainIndexScoreboardLogo = new IntegerOption(1);
            MainIndexTeamHome = new IntegerOption(2);
            MainIndexTeamVisitor = new IntegerOption(3);
            MainIndexPeriod = new IntegerOption(4);
            MainIndexPeriodTime = new IntegerOption(5);
            // Shot clock and down and distance get orders 6 and 7 even when ScoreBannerConfig says
            // the program has no value for them.
            MainIndexShotClock = new IntegerOption(6);
            MainIndexDownAndDistance = new IntegerOption(7);

            // All four switches start off: no title, no timeouts, no mirrored visitor, and a
            // window that is not kept on top.
            ShownFieldsTitle = new BooleanOption(false);
            ShownFieldsTimeouts = new BooleanOption(false);
            MirrorTeamDisplayOrder = new BooleanOption(false);
            AlwaysOnTop = new BooleanOption(false);

            // The background defaults to a dark grey with red, green and blue all 64. The period
            // and time boxes start black on white, and both teams' name and score boxes white on
            // black.
            ColorBackground = new ColorOption(Color.FromArgb(64, 64, 64));
            ColorChromaKeyBackground = new ColorOption(Color.Green);
            ColorSeparators = new ColorOption(Color.White);
            ColorTitleForeColor = new ColorOption(Color.White);
            ColorPeriodForeColor = new ColorOption(Color.Black);
            ColorPeriodBackColor = new ColorOption(Color.White);
            ColorTimeForeColor = new ColorOption(Color.Black);
            ColorTimeBackColor = new ColorOption(Color.White);
            ColorNameForeColorHome = new ColorOption(Color.White);
            ColorNameBackColorHome = new ColorOption(Color.Black);
            ColorScoreForeColorHome = new ColorOption(Color.White);
            ColorScoreBackColorHome = new ColorOption(Color.Black);
            ColorNameForeColorVisitor = new ColorOption(Color.White);
            ColorNameBackColorVisitor = new ColorOption(Color.Black);
            ColorScoreForeColorVisitor = new ColorOption(Color.White);
            ColorScoreBackColorVisitor = new ColorOption(Color.Black);
            // This call comes last, once every option above exists; an option added to the class
            // is created above this call like the others.
            LinkChildren();
        }

        #endregion

        // Display order of a team's items
        public IntegerOption TeamIndexTeamLogo;
        public IntegerOption TeamIndexTeamName;
        public IntegerOption TeamIndexTeamScore;

        // Display order of the banner's items
        public IntegerOption MainIndexScoreboardLogo;
        public IntegerOption MainIndexTeamHome;
        public IntegerOption MainIndexTeamVisitor;
        public IntegerOption MainIndexPeriod;
        public IntegerOption MainIndexPeriodTime;
        public IntegerOption MainIndexShotClock;
        public IntegerOption MainIndexDownAndDistance;

        // Shown fields and window
        public BooleanOption ShownFieldsTitle;
        public BooleanOption ShownFieldsTimeouts;
        public BooleanOption MirrorTeamDisplayOrder;
        public BooleanOption AlwaysOnTop;

        // Colors
        public ColorOption ColorBackground;
        public ColorOption ColorChromaKeyBackground;
        public ColorOption ColorSeparators;
        public ColorOption ColorTitleForeColor;
        public ColorOption ColorPeriodForeColor;
        public ColorOption ColorPeriodBackColor;
        public ColorOption ColorTimeForeColor;
        public ColorOption ColorTimeBackColor;
        public ColorOption ColorNameForeColorHome;
        public ColorOption ColorNameBackColorHome;
        public ColorOption ColorScoreForeColorHome;
        public ColorOption ColorScoreBackColorHome;
        public ColorOption ColorNameForeColorVisitor;
        public ColorOption ColorNameBackColorVisitor;
        public ColorOption ColorScoreForeColorVisitor;
        public ColorOption ColorScoreBackColorVisitor;
    }
}
