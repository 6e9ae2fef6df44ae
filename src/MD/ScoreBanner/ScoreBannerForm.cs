/*
 * Shows one row of score banner items on a chroma-key border and keeps it in step with its
 * options. The constructor builds every item control once, with its width share, and sizes the
 * window; nothing is placed in the row until ApplyOptions runs, which colours the items, orders
 * them with GetItemOrder and rebuilds the row in LayoutItems. Resizing refits the border and the
 * shared font, and moves and resizes are written to the window state option unless
 * ReloadWindowState is placing the window. The owner fills the items through SetItemText and
 * SetItemPicture.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MD.Common;

namespace MD.ScoreBanner
{
    /// <summary>
    /// The score banner window: one row of items over the chroma-key background, in the order of
    /// the banner options' indices. The owner sets each item's text or picture; the window lays
    /// them out, colours them, keeps the fonts fitted to its height, and keeps its place and size
    /// in its window state option.
    /// </summary>
    public class ScoreBannerForm : Form
    {
        #region "Enums"

        public enum ItemEnum
        {
            Title,
            ScoreboardLogo,
            Team1Logo,
            Team1Name,
            Team1Score,
            Team2Logo,
            Team2Name,
            Team2Score,
            Period,
            MainClock,
            Timeouts
        }

        #endregion
        #region "Fields"

        /// <summary>
        /// Used as the banner's size when there is no primary screen, and as the upper limit of the
        /// default size otherwise.
        /// </summary>
        private const int cDefaultWidth = 900;
        private const int cDefaultHeight = 100;

        private readonly TableLayoutPanel tlpBanner = new TableLayoutPanel();
        /// <summary>
        /// Holds a control for every ItemEnum value from the constructor on, whether it is laid out
        /// or not, so lookups by item never miss.
        /// </summary>
        private readonly Dictionary<ItemEnum, Control> m_oItems = new Dictionary<ItemEnum, Control>();
        /// <summary>
        /// Percent column shares, weighed against each other: with all eleven items shown the
        /// shares add up to 19.9, so the title's 3 takes about 15% of the width left after the
        /// separators.
        /// </summary>
        private readonly Dictionary<ItemEnum, float> m_oItemWidths = new Dictionary<ItemEnum, float>();
        /// <summary>
        /// Thrown away and rebuilt on every layout; only the item controls are reused.
        /// </summary>
        private readonly List<Panel> m_oSeparators = new List<Panel>();
        /// <summary>
        /// Kept because LayoutItems reads the separator colour from it, so it must be set before
        /// any layout.
        /// </summary>
        private ScoreBannerOption m_oOptions;
        private WindowStateOption m_oWindowStateOption;
        /// <summary>
        /// True while ReloadWindowState sets Bounds, so the bounds handler does not write that
        /// placement back.
        /// </summary>
        private bool m_bLoadingWindowState;
        /// <summary>
        /// One font shared by every item and owned by this window; FitToHeight replaces it and
        /// disposes the old one.
        /// </summary>
        private Font m_oItemFont;

        #endregion
        #region "Creation"

        public ScoreBannerForm()
        {
            Text = "Score Banner";
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            tlpBanner.Dock = DockStyle.Fill;
            tlpBanner.RowCount = 1;
            tlpBanner.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpBanner.Margin = new Padding(0);
            Controls.Add(tlpBanner);

            AddLabel(ItemEnum.Title, "lblTitle", 3f);
            AddPicture(ItemEnum.ScoreboardLogo, "picScoreboardLogo", 1f);
            AddPicture(ItemEnum.Team1Logo, "picTeam1Logo", 1f);
            AddLabel(ItemEnum.Team1Name, "lblTeam1Name", 3f);
            AddLabel(ItemEnum.Team1Score, "lblTeam1Score", 1.2f);
            AddPicture(ItemEnum.Team2Logo, "picTeam2Logo", 1f);
            AddLabel(ItemEnum.Team2Name, "lblTeam2Name", 3f);
            AddLabel(ItemEnum.Team2Score, "lblTeam2Score", 1.2f);
            AddLabel(ItemEnum.Period, "lblPeriod", 1f);
            AddLabel(ItemEnum.MainClock, "lblMainClock", 2f);
            AddLabel(ItemEnum.Timeouts, "lblTimeouts", 2.5f);

            // The default bounds are set before the bounds handlers are attached; FitToHeight then
            // creates the first font for that size.
            SetDefaultBounds();
            LocationChanged += ScoreBannerForm_BoundsChanged;
            SizeChanged += ScoreBannerForm_BoundsChanged;
            Resize += ScoreBannerForm_Resize;
            FitToHeight();
        }

        private void AddLabel(ItemEnum TheItem, string TheName, float TheWidth)
        {
            var TheLabel = new Label();
            TheLabel.Name = TheName;
            TheLabel.Dock = DockStyle.Fill;
            TheLabel.Margin = new Padding(0);
            TheLabel.TextAlign = ContentAlignment.MiddleCenter;
            // Text wider than its column is cut short with an ellipsis rather than wrapped.
            TheLabel.AutoEllipsis = true;
            m_oItems.Add(TheItem, TheLabel);
            m_oItemWidths.Add(TheItem, TheWidth);
        }

        private void AddPicture(ItemEnum TheItem, string TheName, float TheWidth)
        {
            var ThePicture = new PictureBox();
            ThePicture.Name = TheName;
            ThePicture.Dock = DockStyle.Fill;
            ThePicture.Margin = new Padding(0);
            // Zoom keeps the logo's proportions inside the cell.
            ThePicture.SizeMode = PictureBoxSizeMode.Zoom;
            m_oItems.Add(TheItem, ThePicture);
            m_oItemWidths.Add(TheItem, TheWidth);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Items are disposed here one by one because any item left out of the current
                // layout is not a child of the panel, so the base Dispose would not reach it.
                foreach (var TheItem in m_oItems)
                {
                    // Pictures handed to SetItemPicture belong to the window, so their images are
                    // disposed with it.
                    if (TheItem.Value is PictureBox ThePicture && ThePicture.Image != null)
                    {
                        ThePicture.Image.Dispose();
                        ThePicture.Image = null;
                    }
                    TheItem.Value.Dispose();
                }
                foreach (var TheSeparator in m_oSeparators)
                {
                    TheSeparator.Dispose();
                }
                if (m_oItemFont != null)
                {
                    m_oItemFont.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion
        #region "Items"

        /// <summary>
        /// The text of a label item.
        /// </summary>
        public void SetItemText(ItemEnum TheItem, string TheText)
        {
            m_oItems[TheItem].Text = TheText;
        }

        /// <summary>
        /// The picture of a logo item; the window takes ownership of it and disposes the one it
        /// replaces. Null shows no picture.
        /// </summary>
        public void SetItemPicture(ItemEnum TheItem, Image ThePicture)
        {
            // Only the three logo items are picture boxes; any other item fails this cast.
            var ThePictureBox = (PictureBox)m_oItems[TheItem];
            var TheOldPicture = ThePictureBox.Image;
            // The new picture is shown before the old one is disposed, so the box never holds a
            // disposed image.
            ThePictureBox.Image = ThePicture;
            if (TheOldPicture != null)
            {
                TheOldPicture.Dispose();
            }
        }

        #endregion
        #region "Options"

        /// <summary>
        /// Lays the items out in the options' order and colours them; sets always-on-top.
        /// </summary>
        public void ApplyOptions(ScoreBannerOption TheOptions)
        {
            m_oOptions = TheOptions;
            // m_oOptions is set first because the layout at the end reads the separator colour
            // from it.
            TopMost = TheOptions.AlwaysOnTop.Value;
            BackColor = TheOptions.ColorChromaKeyBackground.Value;
            tlpBanner.BackColor = TheOptions.ColorBackground.Value;
            SetItemColors(ItemEnum.Title, TheOptions.ColorTitleForeColor.Value, TheOptions.ColorBackground.Value);
            // Logo items use the background for both colours, so the cell blends into the banner
            // around the picture.
            SetItemColors(ItemEnum.ScoreboardLogo, TheOptions.ColorBackground.Value, TheOptions.ColorBackground.Value);
            SetItemColors(ItemEnum.Team1Logo, TheOptions.ColorBackground.Value, TheOptions.ColorBackground.Value);
            SetItemColors(ItemEnum.Team2Logo, TheOptions.ColorBackground.Value, TheOptions.ColorBackground.Value);
            SetItemColors(ItemEnum.Team1Name, TheOptions.ColorNameForeColorHome.Value, TheOptions.ColorNameBackColorHome.Value);
            SetItemColors(ItemEnum.Team1Score, TheOptions.ColorScoreForeColorHome.Value, TheOptions.ColorScoreBackColorHome.Value);
            SetItemColors(ItemEnum.Team2Name, TheOptions.ColorNameForeColorVisitor.Value, TheOptions.ColorNameBackColorVisitor.Value);
            SetItemColors(ItemEnum.Team2Score, TheOptions.ColorScoreForeColorVisitor.Value, TheOptions.ColorScoreBackColorVisitor.Value);
            SetItemColors(ItemEnum.Period, TheOptions.ColorPeriodForeColor.Value, TheOptions.ColorPeriodBackColor.Value);
            SetItemColors(ItemEnum.MainClock, TheOptions.ColorTimeForeColor.Value, TheOptions.ColorTimeBackColor.Value);
            // The timeouts use the main clock's colours; they have no colour options of their own.
            SetItemColors(ItemEnum.Timeouts, TheOptions.ColorTimeForeColor.Value, TheOptions.ColorTimeBackColor.Value);
            LayoutItems(GetItemOrder(TheOptions));
        }

        private void SetItemColors(ItemEnum TheItem, Color TheForeColor, Color TheBackColor)
        {
            m_oItems[TheItem].ForeColor = TheForeColor;
            m_oItems[TheItem].BackColor = TheBackColor;
        }

        /// <summary>
        /// The title first when shown, then the banner's items by their indices (a tie keeps the
        /// default order), each team's items by the team indices (reversed for the visitor when
        /// mirrored), and the timeouts last when shown. The shot clock and the down and distance
        /// have no item here, so they are never drawn.
        /// </summary>
        private static List<ItemEnum> GetItemOrder(ScoreBannerOption TheOptions)
        {
            // With the team indices logo 0, name 1 and score 2, the home team reads logo, name,
            // score; when mirrored, the visitor reads score, name, logo, so the two teams face
            // each other.
            var TheTeam1Items = GetTeamItemOrder(TheOptions, ItemEnum.Team1Logo, ItemEnum.Team1Name, ItemEnum.Team1Score);
            var TheTeam2Items = GetTeamItemOrder(TheOptions, ItemEnum.Team2Logo, ItemEnum.Team2Name, ItemEnum.Team2Score);
            if (TheOptions.MirrorTeamDisplayOrder.Value)
            {
                TheTeam2Items.Reverse();
            }

            // OrderBy is stable, so two main items with the same index keep this array's order.
            // The scoreboard logo, period and main clock are always added; only the title and
            // timeouts depend on shown-field options.
            var TheMainItems = new[]
            {
                new KeyValuePair<int, List<ItemEnum>>(TheOptions.MainIndexScoreboardLogo.Value, new List<ItemEnum> { ItemEnum.ScoreboardLogo }),
                new KeyValuePair<int, List<ItemEnum>>(TheOptions.MainIndexTeamHome.Value, TheTeam1Items),
                new KeyValuePair<int, List<ItemEnum>>(TheOptions.MainIndexTeamVisitor.Value, TheTeam2Items),
                new KeyValuePair<int, List<ItemEnum>>(TheOptions.MainIndexPeriod.Value, new List<ItemEnum> { ItemEnum.Period }),
                new KeyValuePair<int, List<ItemEnum>>(TheOptions.MainIndexPeriodTime.Value, new List<ItemEnum> { ItemEnum.MainClock })
            }.OrderBy(TheItem => TheItem.Key);

            var TheOrder = new List<ItemEnum>();
            if (TheOptions.ShownFieldsTitle.Value)
            {
                TheOrder.Add(ItemEnum.Title);
            }
            foreach (var TheMainItem in TheMainItems)
            {
                TheOrder.AddRange(TheMainItem.Value);
            }
            if (TheOptions.ShownFieldsTimeouts.Value)
            {
                TheOrder.Add(ItemEnum.Timeouts);
            }
            return TheOrder;
        }

        /// <summary>
        /// A team's logo, name and score in the order of the team indices.
        /// </summary>
        private static List<ItemEnum> GetTeamItemOrder(ScoreBannerOption TheOptions, ItemEnum TheLogo, ItemEnum TheName, ItemEnum TheScore)
        {
            return new[]
            {
                new KeyValuePair<int, ItemEnum>(TheOptions.TeamIndexTeamLogo.Value, TheLogo),
                new KeyValuePair<int, ItemEnum>(TheOptions.TeamIndexTeamName.Value, TheName),
                new KeyValuePair<int, ItemEnum>(TheOptions.TeamIndexTeamScore.Value, TheScore)
            }.OrderBy(TheItem => TheItem.Key).Select(TheItem => TheItem.Value).ToList();
        }

        /// <summary>
        /// One column for each item, sized by its share of the width, with a thin separator column
        /// between two items.
        /// </summary>
        private void LayoutItems(List<ItemEnum> TheOrder)
        {
            // Layout is suspended so the panel is not laid out again after each added column.
            tlpBanner.SuspendLayout();
            // Clearing only removes the item controls from the panel; they stay alive in m_oItems
            // for later layouts.
            tlpBanner.Controls.Clear();
            tlpBanner.ColumnStyles.Clear();
            foreach (var TheSeparator in m_oSeparators)
            {
                TheSeparator.Dispose();
            }
            m_oSeparators.Clear();
            int iColumn = 0;
            foreach (var TheItem in TheOrder)
            {
                // A separator goes before every item but the first, so n items take 2n - 1
                // columns: 21 with all eleven items.
                if (iColumn > 0)
                {
                    var TheSeparator = new Panel();
                    TheSeparator.Dock = DockStyle.Fill;
                    TheSeparator.Margin = new Padding(0);
                    TheSeparator.BackColor = m_oOptions.ColorSeparators.Value;
                    m_oSeparators.Add(TheSeparator);
                    // The 2-pixel separators are taken out of the width first; the items share
                    // what is left by their percentages.
                    tlpBanner.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 2f));
                    tlpBanner.Controls.Add(TheSeparator, iColumn, 0);
                    iColumn += 1;
                }
                tlpBanner.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, m_oItemWidths[TheItem]));
                tlpBanner.Controls.Add(m_oItems[TheItem], iColumn, 0);
                iColumn += 1;
            }
            // An empty order still leaves one column, since the panel needs at least one.
            tlpBanner.ColumnCount = Math.Max(iColumn, 1);
            tlpBanner.ResumeLayout(true);
        }

        #endregion
        #region "Size"

        private void ScoreBannerForm_Resize(object sender, EventArgs e)
        {
            FitToHeight();
        }

        /// <summary>
        /// A border of chroma key around the banner, and item text about half the banner's height.
        /// </summary>
        private void FitToHeight()
        {
            // The form's padding shows its chroma-key back colour around the docked panel. At a
            // client height of 100 the border is 10 and the font 40 pixels; at 15 the border is 2
            // and the font (15 - 4) * 0.5 = 5.5, raised to 6.
            int iBorder = Math.Max(2, ClientSize.Height / 10);
            Padding = new Padding(iBorder);
            float fFontHeight = Math.Max(6f, (ClientSize.Height - 2 * iBorder) * 0.5f);
            // A change under half a pixel keeps the current font, so small resizes do not create
            // and dispose fonts.
            if (m_oItemFont != null && Math.Abs(m_oItemFont.Size - fFontHeight) < 0.5f)
            {
                return;
            }
            var TheOldFont = m_oItemFont;
            m_oItemFont = new Font(FontFamily.GenericSansSerif, fFontHeight, FontStyle.Bold, GraphicsUnit.Pixel);
            foreach (var TheItem in m_oItems.Values)
            {
                TheItem.Font = m_oItemFont;
            }
            // The old font is disposed only after every item uses the new one, so no control is
            // left with a disposed font.
            if (TheOldFont != null)
            {
                TheOldFont.Dispose();
            }
        }

        #endregion
        #region "Window State"

        /// <summary>
        /// Where the window's place and size are kept. Setting it places the window there.
        /// </summary>
        public WindowStateOption WindowStateOption
        {
            get
            {
                return m_oWindowStateOption;
            }
            set
            {
                m_oWindowStateOption = value;
                ReloadWindowState();
            }
        }

        /// <summary>
        /// Places the window as its window state option says; a state without a size (the
        /// default) puts it at its default place, centred at the bottom of the primary screen.
        /// </summary>
        public void ReloadWindowState()
        {
            if (m_oWindowStateOption == null)
            {
                return;
            }
            // Without this flag, setting Bounds raises the bounds handlers, and in the default
            // case they would save the default placement, giving the state a size so it no longer
            // counts as default.
            m_bLoadingWindowState = true;
            // A state needs both a width and a height above zero to be used; anything else falls
            // back to the default place.
            if (m_oWindowStateOption.WindowWidth.Value > 0 && m_oWindowStateOption.WindowHeight.Value > 0)
            {
                Bounds = new Rectangle(m_oWindowStateOption.WindowLeft.Value, m_oWindowStateOption.WindowTop.Value, m_oWindowStateOption.WindowWidth.Value, m_oWindowStateOption.WindowHeight.Value);
            }
            else
            {
                SetDefaultBounds();
            }
            m_bLoadingWindowState = false;
        }

        private void SetDefaultBounds()
        {
            Rectangle TheArea = Screen.PrimaryScreen != null ? Screen.PrimaryScreen.WorkingArea : new Rectangle(0, 0, cDefaultWidth, cDefaultHeight);
            int iWidth = Math.Min(cDefaultWidth, TheArea.Width);
            int iHeight = Math.Min(cDefaultHeight, TheArea.Height);
            // The window is centred across the working area and its bottom edge sits on the
            // working area's bottom: in a 1920 by 1040 area at 0,0 it gets 900 by 100 at left 510,
            // top 940.
            Bounds = new Rectangle(TheArea.Left + (TheArea.Width - iWidth) / 2, TheArea.Bottom - iHeight, iWidth, iHeight);
        }

        /// <summary>
        /// The user's moves and resizes are kept in the window state option.
        /// </summary>
        private void ScoreBannerForm_BoundsChanged(object sender, EventArgs e)
        {
            // Minimised and maximised bounds are not saved, so the option keeps the last normal
            // placement to restore.
            if (m_bLoadingWindowState || m_oWindowStateOption == null || WindowState != FormWindowState.Normal)
            {
                return;
            }
            m_oWindowStateOption.WindowLeft.Value = Left;
            m_oWindowStateOption.WindowTop.Value = Top;
            m_oWindowStateOption.WindowWidth.Value = Width;
            m_oWindowStateOption.WindowHeight.Value = Height;
        }

        #endregion
    }
}
