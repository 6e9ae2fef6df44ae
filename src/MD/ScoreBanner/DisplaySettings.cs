/*
 * Builds three group boxes of order selects and checkboxes and binds them to a ScoreBannerOption
 * through two binding lists, one for up to ten number selects and one for the four checkboxes. The
 * Config setter shows or hides the shot clock and down-and-distance rows, reflows the main group,
 * then rebinds, because which selects are bound depends on the config. The Options setter only
 * rebinds. ProgramName rewrites the captions of the two order groups, and disposing the control
 * disposes both binding lists.
 */
using System.Drawing;
using System.Windows.Forms;
using MD.OptionsModularUI;

namespace MD.ScoreBanner
{
    /// <summary>
    /// Edits the score banner's display order (the banner's items and a team's items), its shown
    /// fields, the mirrored team order and always-on-top. Setting Options, even to the same object,
    /// binds the controls to it again, so they show values that were changed underneath them.
    /// </summary>
    public class DisplaySettings : UserControl
    {
        #region "Fields"

        private ScoreBannerOption m_oOptions;
        private ScoreBannerConfig m_oConfig;
        private string m_sProgramName = "";
        /// <summary>
        /// Both lists are disposed and refilled on every BindOptions call, and disposed again with
        /// the control.
        /// </summary>
        private readonly GenericBindingList<MD.Options.NumberSelect> m_oNumberBindings = new GenericBindingList<MD.Options.NumberSelect>();
        private readonly CheckboxBindingList m_oCheckboxBindings = new CheckboxBindingList();

        private readonly GroupBox gbMain = new GroupBox();
        private readonly GroupBox gbTeam = new GroupBox();
        private readonly GroupBox gbShown = new GroupBox();
        private readonly MD.Options.NumberSelect nsMainIndexScoreboardLogo = new MD.Options.NumberSelect();
        private readonly MD.Options.NumberSelect nsMainIndexTeamHome = new MD.Options.NumberSelect();
        private readonly MD.Options.NumberSelect nsMainIndexTeamVisitor = new MD.Options.NumberSelect();
        private readonly MD.Options.NumberSelect nsMainIndexPeriod = new MD.Options.NumberSelect();
        private readonly MD.Options.NumberSelect nsMainIndexPeriodTime = new MD.Options.NumberSelect();
        private readonly MD.Options.NumberSelect nsMainIndexShotClock = new MD.Options.NumberSelect();
        private readonly MD.Options.NumberSelect nsMainIndexDownAndDistance = new MD.Options.NumberSelect();
        private readonly MD.Options.NumberSelect nsTeamIndexTeamLogo = new MD.Options.NumberSelect();
        private readonly MD.Options.NumberSelect nsTeamIndexTeamName = new MD.Options.NumberSelect();
        private readonly MD.Options.NumberSelect nsTeamIndexTeamScore = new MD.Options.NumberSelect();
        /// <summary>
        /// Only these two row labels are kept as fields, because UpdateForConfig has to hide and
        /// move them; the other row labels are created inside AddIndexRow and never touched again.
        /// </summary>
        private readonly Label lblMainIndexShotClock = new Label();
        private readonly Label lblMainIndexDownAndDistance = new Label();
        private readonly CheckBox chkShownFieldsTitle = new CheckBox();
        private readonly CheckBox chkShownFieldsTimeouts = new CheckBox();
        private readonly CheckBox chkMirrorTeamDisplayOrder = new CheckBox();
        private readonly CheckBox chkAlwaysOnTop = new CheckBox();

        #endregion
        #region "Creation"

        public DisplaySettings()
        {
            // This height is replaced by UpdateForConfig at the end of the constructor: 228 with
            // all seven rows, 170 with only five.
            gbMain.SetBounds(0, 0, 220, 230);
            // Order values run from 1 to the number of items: 7 banner items here, 3 team items
            // below, with 1 the leftmost position.
            AddIndexRow(gbMain, 0, "Scoreboard logo:", nsMainIndexScoreboardLogo, 7, null);
            AddIndexRow(gbMain, 1, "Home team:", nsMainIndexTeamHome, 7, null);
            AddIndexRow(gbMain, 2, "Visitor team:", nsMainIndexTeamVisitor, 7, null);
            AddIndexRow(gbMain, 3, "Period:", nsMainIndexPeriod, 7, null);
            AddIndexRow(gbMain, 4, "Period time:", nsMainIndexPeriodTime, 7, null);
            // The label field is passed in so the label that is added to the group is the same one
            // UpdateForConfig later hides or moves.
            AddIndexRow(gbMain, 5, "Shot clock:", nsMainIndexShotClock, 7, lblMainIndexShotClock);
            AddIndexRow(gbMain, 6, "Down and distance:", nsMainIndexDownAndDistance, 7, lblMainIndexDownAndDistance);

            gbTeam.SetBounds(230, 0, 190, 120);
            AddIndexRow(gbTeam, 0, "Team logo:", nsTeamIndexTeamLogo, 3, null);
            AddIndexRow(gbTeam, 1, "Team name:", nsTeamIndexTeamName, 3, null);
            AddIndexRow(gbTeam, 2, "Team score:", nsTeamIndexTeamScore, 3, null);

            gbShown.SetBounds(430, 0, 195, 130);
            // This caption is fixed; UpdateCaptions prefixes only the two order groups.
            gbShown.Text = "Shown Fields";
            AddCheckBox(gbShown, 0, "Show title", chkShownFieldsTitle);
            AddCheckBox(gbShown, 1, "Show timeouts", chkShownFieldsTimeouts);
            AddCheckBox(gbShown, 2, "Mirror team display order", chkMirrorTeamDisplayOrder);
            AddCheckBox(gbShown, 3, "Always on top", chkAlwaysOnTop);

            Controls.Add(gbMain);
            Controls.Add(gbTeam);
            Controls.Add(gbShown);
            // A fixed size: gbShown ends at x = 625 and gbMain at most at y = 230, both inside 628
            // by 266.
            Size = new Size(628, 266);
            UpdateCaptions();
            // Config is still null here, so both optional rows start hidden and gbMain is sized
            // for five rows.
            UpdateForConfig();
        }

        private static void AddIndexRow(GroupBox TheGroup, int TheRow, string TheLabel, MD.Options.NumberSelect TheSelect, int TheMaximum, Label TheLabelControl)
        {
            // Rows without a label field get a new label that is added to the group here and never
            // referenced again.
            Label TheRowLabel = TheLabelControl ?? new Label();
            TheRowLabel.Text = TheLabel;
            TheRowLabel.TextAlign = ContentAlignment.MiddleRight;
            // Row r sits at y = 20 + r * 29, so row 6, the down-and-distance row, starts at 194
            // before UpdateForConfig moves it.
            TheRowLabel.SetBounds(6, 20 + TheRow * 29, 115, 20);
            TheSelect.Minimum = 1;
            TheSelect.Maximum = TheMaximum;
            TheSelect.SetBounds(125, 20 + TheRow * 29, 60, 20);
            TheGroup.Controls.Add(TheRowLabel);
            TheGroup.Controls.Add(TheSelect);
        }

        private static void AddCheckBox(GroupBox TheGroup, int TheRow, string TheText, CheckBox TheCheckBox)
        {
            TheCheckBox.Text = TheText;
            TheCheckBox.SetBounds(10, 20 + TheRow * 26, 180, 22);
            TheGroup.Controls.Add(TheCheckBox);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Released only on an explicit dispose, before base.Dispose disposes the child
                // controls these lists connect.
                m_oNumberBindings.Dispose();
                m_oCheckboxBindings.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        #region "Properties"

        /// <summary>
        /// The banner options that the controls edit; null leaves them unbound.
        /// </summary>
        public ScoreBannerOption Options
        {
            get
            {
                return m_oOptions;
            }
            set
            {
                // The field is set before BindOptions, which reads m_oOptions and the current
                // config.
                m_oOptions = value;
                BindOptions();
            }
        }

        /// <summary>
        /// Which optional items the program has; without a config, neither the shot clock nor the
        /// down and distance is offered.
        /// </summary>
        public ScoreBannerConfig Config
        {
            get
            {
                return m_oConfig;
            }
            set
            {
                // The visibility and layout are updated first, then the controls are rebound,
                // because BindOptions uses the same HasShotClock and HasDownAndDistance checks to
                // decide which selects to bind.
                m_oConfig = value;
                UpdateForConfig();
                BindOptions();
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
                m_sProgramName = value ?? "";
                UpdateCaptions();
            }
        }

        #endregion
        #region "Binding"

        /// <summary>
        /// The hidden order boxes stay unbound, so the values of items the program lacks are kept.
        /// </summary>
        private void BindOptions()
        {
            // Both lists are cleared before any early return, so null options leave every control
            // unbound.
            m_oNumberBindings.Dispose();
            m_oCheckboxBindings.Dispose();
            if (m_oOptions == null)
            {
                return;
            }
            m_oNumberBindings.Add(m_oOptions.MainIndexScoreboardLogo, nsMainIndexScoreboardLogo);
            m_oNumberBindings.Add(m_oOptions.MainIndexTeamHome, nsMainIndexTeamHome);
            m_oNumberBindings.Add(m_oOptions.MainIndexTeamVisitor, nsMainIndexTeamVisitor);
            m_oNumberBindings.Add(m_oOptions.MainIndexPeriod, nsMainIndexPeriod);
            m_oNumberBindings.Add(m_oOptions.MainIndexPeriodTime, nsMainIndexPeriodTime);
            // When a later config adds the shot clock, the Config setter rebinds and this pair is
            // added.
            if (HasShotClock)
            {
                m_oNumberBindings.Add(m_oOptions.MainIndexShotClock, nsMainIndexShotClock);
            }
            if (HasDownAndDistance)
            {
                m_oNumberBindings.Add(m_oOptions.MainIndexDownAndDistance, nsMainIndexDownAndDistance);
            }
            m_oNumberBindings.Add(m_oOptions.TeamIndexTeamLogo, nsTeamIndexTeamLogo);
            m_oNumberBindings.Add(m_oOptions.TeamIndexTeamName, nsTeamIndexTeamName);
            m_oNumberBindings.Add(m_oOptions.TeamIndexTeamScore, nsTeamIndexTeamScore);
            m_oCheckboxBindings.Add(m_oOptions.ShownFieldsTitle, chkShownFieldsTitle);
            m_oCheckboxBindings.Add(m_oOptions.ShownFieldsTimeouts, chkShownFieldsTimeouts);
            m_oCheckboxBindings.Add(m_oOptions.MirrorTeamDisplayOrder, chkMirrorTeamDisplayOrder);
            m_oCheckboxBindings.Add(m_oOptions.AlwaysOnTop, chkAlwaysOnTop);
        }

        private bool HasShotClock
        {
            get
            {
                // A missing config counts as having no shot clock, which is why none is offered
                // before Config is set.
                return m_oConfig != null && m_oConfig.HasShotClock;
            }
        }

        private bool HasDownAndDistance
        {
            get
            {
                return m_oConfig != null && m_oConfig.HasDownAndDistance;
            }
        }

        private void UpdateForConfig()
        {
            // Each optional row's label and select are shown or hidden together.
            lblMainIndexShotClock.Visible = HasShotClock;
            nsMainIndexShotClock.Visible = HasShotClock;
            lblMainIndexDownAndDistance.Visible = HasDownAndDistance;
            nsMainIndexDownAndDistance.Visible = HasDownAndDistance;
            // The shot clock keeps row 5, and down and distance moves up into it when the shot
            // clock is absent: with only down and distance, iRows is 6, its row goes to y = 165
            // and gbMain becomes 20 + 6 * 29 + 5 = 199; with both items, it stays at y = 194 and
            // the height is 228.
            int iRows = 5 + (HasShotClock ? 1 : 0) + (HasDownAndDistance ? 1 : 0);
            lblMainIndexDownAndDistance.Top = 20 + (iRows - 1) * 29;
            nsMainIndexDownAndDistance.Top = 20 + (iRows - 1) * 29;
            gbMain.Height = 20 + iRows * 29 + 5;
        }

        private void UpdateCaptions()
        {
            // "Game" gives "Game - Banner Order (1 = left)"; an empty name leaves the caption
            // unprefixed.
            string sPrefix = m_sProgramName.Length == 0 ? "" : m_sProgramName + " - ";
            gbMain.Text = sPrefix + "Banner Order (1 = left)";
            gbTeam.Text = sPrefix + "Team Order (1 = left)";
        }

        #endregion
    }
}
