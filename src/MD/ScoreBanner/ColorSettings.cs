/*
 * Lays out sixteen colour selects in four group boxes, four rows each, and binds each select to
 * the matching colour option of a ScoreBannerOption. The constructor fills the groups through
 * AddColorSelect, then sets their captions and positions. The Options setter empties the shared
 * binding list in BindOptions and, when options are given, refills it. ProgramName only rewrites
 * captions, MainLayout only reruns the placement, and Config is stored without touching any
 * control; disposing the control disposes the binding list.
 */
using System.Drawing;
using System.Windows.Forms;
using MD.OptionsModularUI;

namespace MD.ScoreBanner
{
    /// <summary>
    /// Edits the score banner's colours: the banner and its chroma-key background, the title, the
    /// period and time, and each team's name and score. Setting Options, even to the same object,
    /// binds the colour selects to it again.
    /// </summary>
    public class ColorSettings : UserControl
    {
        #region "Enums"

        /// <summary>
        /// FourColumns: general, period and time, home team, visitor team side by side.
        /// </summary>
        public enum MainLayoutEnum
        {
            /// <summary>
            /// This is the only member, and UpdateLayout does not read m_lMainLayout, so every
            /// value gives the same side-by-side placement.
            /// </summary>
            FourColumns
        }

        #endregion
        #region "Fields"

        private ScoreBannerOption m_oOptions;
        private ScoreBannerConfig m_oConfig;
        private string m_sProgramName = "";
        private MainLayoutEnum m_lMainLayout = MainLayoutEnum.FourColumns;
        /// <summary>
        /// Holds the option-to-select pairs made in BindOptions; it is disposed before every rebind
        /// and again when the control is disposed.
        /// </summary>
        private readonly GenericBindingList<MD.Options.ColorSelect> m_oColorBindings = new GenericBindingList<MD.Options.ColorSelect>();

        private readonly GroupBox gbGeneral = new GroupBox();
        private readonly GroupBox gbPeriodTime = new GroupBox();
        private readonly GroupBox gbHome = new GroupBox();
        private readonly GroupBox gbVisitor = new GroupBox();
        /// <summary>
        /// The selects exist from construction, so the constructor can place them before any
        /// options are set; binding attaches them later.
        /// </summary>
        private readonly MD.Options.ColorSelect csBackground = new MD.Options.ColorSelect();
        private readonly MD.Options.ColorSelect csChromaKeyBackground = new MD.Options.ColorSelect();
        private readonly MD.Options.ColorSelect csSeparators = new MD.Options.ColorSelect();
        private readonly MD.Options.ColorSelect csTitleForeColor = new MD.Options.ColorSelect();
        private readonly MD.Options.ColorSelect csPeriodForeColor = new MD.Options.ColorSelect();
        private readonly MD.Options.ColorSelect csPeriodBackColor = new MD.Options.ColorSelect();
        private readonly MD.Options.ColorSelect csTimeForeColor = new MD.Options.ColorSelect();
        private readonly MD.Options.ColorSelect csTimeBackColor = new MD.Options.ColorSelect();
        private readonly MD.Options.ColorSelect csNameForeColorHome = new MD.Options.ColorSelect();
        private readonly MD.Options.ColorSelect csNameBackColorHome = new MD.Options.ColorSelect();
        private readonly MD.Options.ColorSelect csScoreForeColorHome = new MD.Options.ColorSelect();
        private readonly MD.Options.ColorSelect csScoreBackColorHome = new MD.Options.ColorSelect();
        private readonly MD.Options.ColorSelect csNameForeColorVisitor = new MD.Options.ColorSelect();
        private readonly MD.Options.ColorSelect csNameBackColorVisitor = new MD.Options.ColorSelect();
        private readonly MD.Options.ColorSelect csScoreForeColorVisitor = new MD.Options.ColorSelect();
        private readonly MD.Options.ColorSelect csScoreBackColorVisitor = new MD.Options.ColorSelect();

        #endregion
        #region "Creation"

        public ColorSettings()
        {
            // The row index only sets the vertical position, and each call resizes its group to
            // end below that row, so the last call for a group fixes the group's height.
            AddColorSelect(gbGeneral, 0, "Background:", csBackground);
            AddColorSelect(gbGeneral, 1, "Chroma key background:", csChromaKeyBackground);
            AddColorSelect(gbGeneral, 2, "Separators:", csSeparators);
            AddColorSelect(gbGeneral, 3, "Title text:", csTitleForeColor);
            AddColorSelect(gbPeriodTime, 0, "Period text:", csPeriodForeColor);
            AddColorSelect(gbPeriodTime, 1, "Period background:", csPeriodBackColor);
            AddColorSelect(gbPeriodTime, 2, "Time text:", csTimeForeColor);
            AddColorSelect(gbPeriodTime, 3, "Time background:", csTimeBackColor);
            AddColorSelect(gbHome, 0, "Name text:", csNameForeColorHome);
            AddColorSelect(gbHome, 1, "Name background:", csNameBackColorHome);
            AddColorSelect(gbHome, 2, "Score text:", csScoreForeColorHome);
            AddColorSelect(gbHome, 3, "Score background:", csScoreBackColorHome);
            AddColorSelect(gbVisitor, 0, "Name text:", csNameForeColorVisitor);
            AddColorSelect(gbVisitor, 1, "Name background:", csNameBackColorVisitor);
            AddColorSelect(gbVisitor, 2, "Score text:", csScoreForeColorVisitor);
            AddColorSelect(gbVisitor, 3, "Score background:", csScoreBackColorVisitor);
            // The groups are added once their selects are in place; UpdateLayout below only moves
            // them.
            Controls.Add(gbGeneral);
            Controls.Add(gbPeriodTime);
            Controls.Add(gbHome);
            Controls.Add(gbVisitor);
            // ProgramName is still empty here, so the captions start unprefixed, for example
            // Banner, until ProgramName is set.
            UpdateCaptions();
            UpdateLayout();
        }

        /// <summary>
        /// Row r puts the select at y = 20 + r * 48, so row 3 spans 164 to 203; the group becomes
        /// 190 wide and 20 + (r + 1) * 48 + 5 tall, which is 217 after row 3, leaving a margin
        /// below the last select.
        /// </summary>
        private static void AddColorSelect(GroupBox TheGroup, int TheRow, string TheLabel, MD.Options.ColorSelect TheSelect)
        {
            TheSelect.ColorLabel = TheLabel;
            TheSelect.SetBounds(10, 20 + TheRow * 48, 170, 39);
            TheGroup.Controls.Add(TheSelect);
            TheGroup.Size = new Size(190, 20 + (TheRow + 1) * 48 + 5);
        }

        protected override void Dispose(bool disposing)
        {
            // The bindings are released only on an explicit dispose, and before base.Dispose
            // disposes the child selects they connect.
            if (disposing)
            {
                m_oColorBindings.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        #region "Properties"

        /// <summary>
        /// The banner options whose colours the selects edit; null leaves them unbound.
        /// </summary>
        public ScoreBannerOption Options
        {
            get
            {
                return m_oOptions;
            }
            set
            {
                // The field is set first because BindOptions reads m_oOptions rather than taking
                // the new value as an argument.
                m_oOptions = value;
                BindOptions();
            }
        }

        /// <summary>
        /// The same config the options dialog hands DisplaySettings; every colour applies whatever
        /// items the program has, so none is hidden for it.
        /// </summary>
        public ScoreBannerConfig Config
        {
            get
            {
                return m_oConfig;
            }
            set
            {
                // Only stored: no control or binding here depends on it, so a change needs no
                // refresh.
                m_oConfig = value;
            }
        }

        /// <summary>
        /// The program's name, put before the group captions.
        /// </summary>
        public string ProgramName
        {
            get
            {
                return m_sProgramName;
            }
            set
            {
                // A null name is stored as empty so UpdateCaptions can read Length without a null
                // check.
                m_sProgramName = value ?? "";
                UpdateCaptions();
            }
        }

        public MainLayoutEnum MainLayout
        {
            get
            {
                return m_lMainLayout;
            }
            set
            {
                m_lMainLayout = value;
                // The groups are repositioned on every set, even when the value does not change.
                UpdateLayout();
            }
        }

        #endregion
        #region "Binding and Layout"

        private void BindOptions()
        {
            // Clearing first keeps the selects from staying tied to the previous options; when the
            // new options are null, the list is left empty.
            m_oColorBindings.Dispose();
            if (m_oOptions == null)
            {
                return;
            }
            // Each Add pairs one option colour with the select placed for it in the constructor; a
            // select left out here would stay unbound whatever options are set.
            m_oColorBindings.Add(m_oOptions.ColorBackground, csBackground);
            m_oColorBindings.Add(m_oOptions.ColorChromaKeyBackground, csChromaKeyBackground);
            m_oColorBindings.Add(m_oOptions.ColorSeparators, csSeparators);
            m_oColorBindings.Add(m_oOptions.ColorTitleForeColor, csTitleForeColor);
            m_oColorBindings.Add(m_oOptions.ColorPeriodForeColor, csPeriodForeColor);
            m_oColorBindings.Add(m_oOptions.ColorPeriodBackColor, csPeriodBackColor);
            m_oColorBindings.Add(m_oOptions.ColorTimeForeColor, csTimeForeColor);
            m_oColorBindings.Add(m_oOptions.ColorTimeBackColor, csTimeBackColor);
            m_oColorBindings.Add(m_oOptions.ColorNameForeColorHome, csNameForeColorHome);
            m_oColorBindings.Add(m_oOptions.ColorNameBackColorHome, csNameBackColorHome);
            m_oColorBindings.Add(m_oOptions.ColorScoreForeColorHome, csScoreForeColorHome);
            m_oColorBindings.Add(m_oOptions.ColorScoreBackColorHome, csScoreBackColorHome);
            m_oColorBindings.Add(m_oOptions.ColorNameForeColorVisitor, csNameForeColorVisitor);
            m_oColorBindings.Add(m_oOptions.ColorNameBackColorVisitor, csNameBackColorVisitor);
            m_oColorBindings.Add(m_oOptions.ColorScoreForeColorVisitor, csScoreForeColorVisitor);
            m_oColorBindings.Add(m_oOptions.ColorScoreBackColorVisitor, csScoreBackColorVisitor);
        }

        private void UpdateCaptions()
        {
            // The name and a dash are joined only when the name is non-empty: "Game" gives "Game -
            // Banner", and "" gives just "Banner".
            string sPrefix = m_sProgramName.Length == 0 ? "" : m_sProgramName + " - ";
            gbGeneral.Text = sPrefix + "Banner";
            gbPeriodTime.Text = sPrefix + "Period and Time";
            gbHome.Text = sPrefix + "Home Team";
            gbVisitor.Text = sPrefix + "Visitor Team";
        }

        /// <summary>
        /// Places the four groups side by side; AutoSize then fits the control around them.
        /// </summary>
        private void UpdateLayout()
        {
            // Each group is 190 wide from AddColorSelect, so with a 10 gap the groups start at x =
            // 0, 200, 400 and 600.
            int iLeft = 0;
            foreach (GroupBox TheGroup in new[] { gbGeneral, gbPeriodTime, gbHome, gbVisitor })
            {
                TheGroup.Location = new Point(iLeft, 0);
                iLeft += TheGroup.Width + 10;
            }
        }

        #endregion
    }
}
