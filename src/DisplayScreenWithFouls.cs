/*
 * A WinForms scoreboard screen that shows a main clock, two scores, two foul counts, a period
 * number, possession arrows, team names and logos, a strip of top content and a credit line. The
 * constructor builds one handler per LED display and binds it to a formatted source and a
 * controller on the scoreboard. It then records the layout for stretching and wires picture
 * options to their PictureBoxes, and it calls ApplyOptions last. ApplyOptions pushes every option
 * value into the controls while a redraw cover is up. Resizing goes through StretchContents, which
 * rescales from the recorded layout and then recomputes the clock border and the auto-sized text.
 * Possession clicks go through the possession handler to the scoreboard, and the handler's
 * UpdateDisplay event recolors the arrows.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.PowerPacks;
using MD.Common;
using MD.OptionsModularUI;
using MD.ScoreboardComponentsGeneric;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MD.Common.VideoPlayer;
using MD.LED;
using MD.NumberComponents;
using MD.OptionsModular;
using MD.PossessionComponents;
using MD.Stretch;
using MD.TimeComponents;

namespace Multisport_Scoreboard_Pro
{

    /// <summary>
    /// Relies on ScoreboardScreenControlBase for IsFormActive, CodeResizing and the
    /// IsFormActiveChanged and CodeResizingChanged events that the constructor hooks.
    /// </summary>
    internal class DisplayScreenWithFouls : ScoreboardScreenControlBase
    {
        private IContainer components;
        /// <summary>
        /// A frame drawn around the main clock. Its size is recomputed from the clock's bounds
        /// after each stretch.
        /// </summary>
        internal RectangleShape shpMainClockBorder;
        internal ShapeContainer ShapeContainer1;
        internal Label lblRightFouls;
        internal Label lblLeftFouls;
        internal PictureBox picScoreboardLogo;
        /// <summary>
        /// Marks the LED display that has focus. The Enter and Leave handlers move it, and
        /// UpdateHighlightVisible hides it.
        /// </summary>
        internal Highlight ctlHighlight;
        internal Panel pnlRightIndicatorsPoss;
        internal TriangleShape tsPossessionRight;
        internal PictureBox picTeamLogoRight;
        internal PictureBox picTeamLogoLeft;
        internal Panel pnlLeftIndicatorsPoss;
        internal TriangleShape tsPossessionLeft;
        internal Label lblTeamNameRight;
        internal Label lblTeamNameLeft;
        internal TableLayoutPanel tlpTop;
        internal ContentDisplay cdTopDisplayContent;
        internal PictureBox picPictureTopRightPicture;
        internal PictureBox picPictureTopLeftPicture;
        internal LEDTime ledtMainClock;
        internal LEDNumber lednLeftFouls;
        internal LEDNumber lednLeftScore;
        internal LEDNumber lednRightFouls;
        internal Label lblPeriod;
        internal LEDNumber lednRightScore;
        internal Label lblCreatedBy;
        internal LEDNumber lednPeriod;

        /// <summary>
        /// Supplies the sources, controllers and Options used throughout. It is set to null in the
        /// Disposed handler.
        /// </summary>
        private MultisportScoreboardPro m_oScoreboard;
        /// <summary>
        /// Holds the child bounds captured by RecordProps in the constructor. StretchProps rescales
        /// every child from that baseline.
        /// </summary>
        private MD.Stretch.Stretch m_oStretch;
        /// <summary>
        /// Cover and Uncover bracket the bulk changes in ApplyOptions and StretchContents.
        /// </summary>
        private RedrawCover m_oCover;
        /// <summary>
        /// Built with SetMainClockSource as its callback, which rebinds the clock handler to the
        /// chosen option's source and controller.
        /// </summary>
        private SourceSelector<MultisportScoreboardPro.MainClockSourceEnum, MainClockSourceOption> m_oMainClockSourceSelector;
        private TimeHandler m_oMainClockHandler;
        private NumberHandler m_oLeftScoreHandler;
        private NumberHandler m_oLeftFoulsHandler;
        private NumberHandler m_oRightScoreHandler;
        private NumberHandler m_oRightFoulsHandler;
        private NumberHandler m_oPeriodHandler;
        private PossessionHandler m_oGamePossessionHandler;
        /// <summary>
        /// Pushes the scoreboard's CreatedBy string into lblCreatedBy through its DataChanged
        /// event.
        /// </summary>
        private SourceGenericWatcher<string> m_oCreatedByWatcher;
        private ExternalController m_oVideoPlayerController;
        /// <summary>
        /// Holds the five picture appliers and is disposed with them in the Disposed handler.
        /// </summary>
        private FileOptionApplierList m_oFileOptionAppliers;
        /// <summary>
        /// Team names form one auto-size group and the period and foul headers form another. Both
        /// groups are refreshed after fonts change and after stretching.
        /// </summary>
        private TextAutoSize m_oAutoSizeTeamNames;
        private TextAutoSize m_oAutoSizePeriodFouls;
        /// <summary>
        /// The client size captured when code resizing starts. It is compared when code resizing
        /// ends to decide whether a stretch is needed.
        /// </summary>
        private Size m_CodeResizingSize;

        #region Designer

        /// <summary>
        /// Only disposes components. The handlers, watcher, selector and appliers are released in
        /// the Disposed event handler.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the child controls and lays them out on a 960x540 base. It wires Enter and Leave
        /// on the six LED displays to the highlight handlers and Click on both triangles. The
        /// BeginInit and SuspendLayout calls at the top pair with the EndInit and ResumeLayout
        /// calls at the bottom, so layout is not recalculated after every property.
        /// </summary>
        private void InitializeComponent()
        {
            shpMainClockBorder = new RectangleShape();
            ShapeContainer1 = new ShapeContainer();
            lblRightFouls = new Label();
            lblLeftFouls = new Label();
            picScoreboardLogo = new PictureBox();
            ctlHighlight = new Highlight();
            pnlRightIndicatorsPoss = new Panel();
            tsPossessionRight = new TriangleShape();
            tsPossessionRight.Click += tsPossessionRight_Click;
            picTeamLogoRight = new PictureBox();
            picTeamLogoLeft = new PictureBox();
            pnlLeftIndicatorsPoss = new Panel();
            tsPossessionLeft = new TriangleShape();
            tsPossessionLeft.Click += tsPossessionLeft_Click;
            lblTeamNameRight = new Label();
            lblTeamNameLeft = new Label();
            tlpTop = new TableLayoutPanel();
            cdTopDisplayContent = new ContentDisplay();
            picPictureTopRightPicture = new PictureBox();
            picPictureTopLeftPicture = new PictureBox();
            ledtMainClock = new LEDTime();
            ledtMainClock.Leave += HighlightElement_Leave;
            ledtMainClock.Enter += HighlightElement_Enter;
            lednLeftFouls = new LEDNumber();
            lednLeftFouls.Leave += HighlightElement_Leave;
            lednLeftFouls.Enter += HighlightElement_Enter;
            lednLeftScore = new LEDNumber();
            lednLeftScore.Leave += HighlightElement_Leave;
            lednLeftScore.Enter += HighlightElement_Enter;
            lednRightFouls = new LEDNumber();
            lednRightFouls.Leave += HighlightElement_Leave;
            lednRightFouls.Enter += HighlightElement_Enter;
            lblPeriod = new Label();
            lednRightScore = new LEDNumber();
            lednRightScore.Leave += HighlightElement_Leave;
            lednRightScore.Enter += HighlightElement_Enter;
            lblCreatedBy = new Label();
            lednPeriod = new LEDNumber();
            lednPeriod.Leave += HighlightElement_Leave;
            lednPeriod.Enter += HighlightElement_Enter;
            ((ISupportInitialize)picScoreboardLogo).BeginInit();
            pnlRightIndicatorsPoss.SuspendLayout();
            ((ISupportInitialize)picTeamLogoRight).BeginInit();
            ((ISupportInitialize)picTeamLogoLeft).BeginInit();
            pnlLeftIndicatorsPoss.SuspendLayout();
            tlpTop.SuspendLayout();
            ((ISupportInitialize)picPictureTopRightPicture).BeginInit();
            ((ISupportInitialize)picPictureTopLeftPicture).BeginInit();
            SuspendLayout();
            //
            // shpMainClockBorder
            //
            shpMainClockBorder.BorderColor = Color.Black;
            shpMainClockBorder.BorderWidth = 6;
            shpMainClockBorder.FillColor = Color.Transparent;
            shpMainClockBorder.Location = new Point(291, 83);
            shpMainClockBorder.Name = "shpMainClockBorder";
            shpMainClockBorder.SelectionColor = Color.Transparent;
            shpMainClockBorder.Size = new Size(378, 154);
            //
            // ShapeContainer1
            //
            ShapeContainer1.Location = new Point(0, 0);
            ShapeContainer1.Margin = new Padding(0);
            ShapeContainer1.Name = "ShapeContainer1";
            ShapeContainer1.Shapes.AddRange(new Shape[] { shpMainClockBorder });
            ShapeContainer1.Size = new Size(960, 540);
            ShapeContainer1.TabIndex = 0;
            ShapeContainer1.TabStop = false;
            //
            // lblRightFouls
            //
            lblRightFouls.BackColor = Color.Transparent;
            lblRightFouls.Font = new Font("Arial", 33f, FontStyle.Bold | FontStyle.Underline);
            lblRightFouls.ForeColor = Color.Black;
            lblRightFouls.Location = new Point(519, 369);
            lblRightFouls.Name = "lblRightFouls";
            lblRightFouls.Size = new Size(176, 58);
            lblRightFouls.TabIndex = 807;
            lblRightFouls.Text = "FOULS";
            lblRightFouls.TextAlign = ContentAlignment.MiddleCenter;
            lblRightFouls.UseMnemonic = false;
            //
            // lblLeftFouls
            //
            lblLeftFouls.BackColor = Color.Transparent;
            lblLeftFouls.Font = new Font("Arial", 33f, FontStyle.Bold | FontStyle.Underline);
            lblLeftFouls.ForeColor = Color.Black;
            lblLeftFouls.Location = new Point(266, 369);
            lblLeftFouls.Name = "lblLeftFouls";
            lblLeftFouls.Size = new Size(176, 58);
            lblLeftFouls.TabIndex = 805;
            lblLeftFouls.Text = "FOULS";
            lblLeftFouls.TextAlign = ContentAlignment.MiddleCenter;
            lblLeftFouls.UseMnemonic = false;
            //
            // picScoreboardLogo
            //
            picScoreboardLogo.Location = new Point(435, 456);
            picScoreboardLogo.Name = "picScoreboardLogo";
            picScoreboardLogo.Size = new Size(90, 76);
            picScoreboardLogo.SizeMode = PictureBoxSizeMode.Zoom;
            picScoreboardLogo.TabIndex = 809;
            picScoreboardLogo.TabStop = false;
            //
            // ctlHighlight
            //
            ctlHighlight.BackColor = Color.FromArgb(255, 128, 0);
            ctlHighlight.HideHighlight = false;
            ctlHighlight.Location = new Point(465, 266);
            ctlHighlight.Name = "ctlHighlight";
            ctlHighlight.Size = new Size(30, 22);
            ctlHighlight.TabIndex = 793;
            ctlHighlight.TabStop = false;
            ctlHighlight.Thickness = 3L;
            ctlHighlight.ThicknessProportion = 1f;
            //
            // pnlRightIndicatorsPoss
            //
            pnlRightIndicatorsPoss.BackColor = Color.Black;
            pnlRightIndicatorsPoss.Controls.Add(tsPossessionRight);
            pnlRightIndicatorsPoss.Location = new Point(587, 281);
            pnlRightIndicatorsPoss.Name = "pnlRightIndicatorsPoss";
            pnlRightIndicatorsPoss.Size = new Size(49, 54);
            pnlRightIndicatorsPoss.TabIndex = 803;
            //
            // tsPossessionRight
            //
            tsPossessionRight.BackColor = Color.FromArgb(255, 128, 0);
            tsPossessionRight.BorderColor = Color.Black;
            tsPossessionRight.BorderWidth = 0;
            tsPossessionRight.Location = new Point(11, 14);
            tsPossessionRight.Name = "tsPossessionRight";
            tsPossessionRight.Size = new Size(27, 27);
            tsPossessionRight.TabIndex = 0;
            tsPossessionRight.TabStop = false;
            tsPossessionRight.TriangleDirection = TriangleShape.TriangleDirectionEnum.Right;
            //
            // picTeamLogoRight
            //
            picTeamLogoRight.BackColor = Color.Transparent;
            picTeamLogoRight.Location = new Point(679, 82);
            picTeamLogoRight.Margin = new Padding(6, 0, 0, 0);
            picTeamLogoRight.Name = "picTeamLogoRight";
            picTeamLogoRight.Size = new Size(275, 177);
            picTeamLogoRight.SizeMode = PictureBoxSizeMode.Zoom;
            picTeamLogoRight.TabIndex = 810;
            picTeamLogoRight.TabStop = false;
            //
            // picTeamLogoLeft
            //
            picTeamLogoLeft.BackColor = Color.Transparent;
            picTeamLogoLeft.Location = new Point(6, 82);
            picTeamLogoLeft.Margin = new Padding(0, 0, 6, 0);
            picTeamLogoLeft.Name = "picTeamLogoLeft";
            picTeamLogoLeft.Size = new Size(275, 177);
            picTeamLogoLeft.SizeMode = PictureBoxSizeMode.Zoom;
            picTeamLogoLeft.TabIndex = 811;
            picTeamLogoLeft.TabStop = false;
            //
            // pnlLeftIndicatorsPoss
            //
            pnlLeftIndicatorsPoss.BackColor = Color.Black;
            pnlLeftIndicatorsPoss.Controls.Add(tsPossessionLeft);
            pnlLeftIndicatorsPoss.Location = new Point(324, 281);
            pnlLeftIndicatorsPoss.Name = "pnlLeftIndicatorsPoss";
            pnlLeftIndicatorsPoss.Size = new Size(49, 54);
            pnlLeftIndicatorsPoss.TabIndex = 799;
            //
            // tsPossessionLeft
            //
            tsPossessionLeft.BackColor = Color.FromArgb(255, 128, 0);
            tsPossessionLeft.BorderColor = Color.Black;
            tsPossessionLeft.BorderWidth = 0;
            tsPossessionLeft.Location = new Point(11, 14);
            tsPossessionLeft.Name = "tsPossessionLeft";
            tsPossessionLeft.Size = new Size(27, 27);
            tsPossessionLeft.TabIndex = 0;
            tsPossessionLeft.TabStop = false;
            tsPossessionLeft.TriangleDirection = TriangleShape.TriangleDirectionEnum.Left;
            //
            // lblTeamNameRight
            //
            lblTeamNameRight.BackColor = Color.Transparent;
            lblTeamNameRight.Font = new Font("Arial", 49f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            lblTeamNameRight.ForeColor = Color.Black;
            lblTeamNameRight.Location = new Point(644, 269);
            lblTeamNameRight.Name = "lblTeamNameRight";
            lblTeamNameRight.Size = new Size(310, 78);
            lblTeamNameRight.TabIndex = 802;
            lblTeamNameRight.Text = "Team 2 y";
            lblTeamNameRight.TextAlign = ContentAlignment.MiddleCenter;
            lblTeamNameRight.UseMnemonic = false;
            //
            // lblTeamNameLeft
            //
            lblTeamNameLeft.BackColor = Color.Transparent;
            lblTeamNameLeft.Font = new Font("Arial", 49f, FontStyle.Bold | FontStyle.Underline);
            lblTeamNameLeft.ForeColor = Color.Black;
            lblTeamNameLeft.Location = new Point(6, 269);
            lblTeamNameLeft.Name = "lblTeamNameLeft";
            lblTeamNameLeft.Size = new Size(310, 78);
            lblTeamNameLeft.TabIndex = 797;
            lblTeamNameLeft.Text = "Team 1 y";
            lblTeamNameLeft.TextAlign = ContentAlignment.MiddleCenter;
            lblTeamNameLeft.UseMnemonic = false;
            //
            // tlpTop
            //
            tlpTop.ColumnCount = 3;
            tlpTop.ColumnStyles.Add(new ColumnStyle());
            tlpTop.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tlpTop.ColumnStyles.Add(new ColumnStyle());
            tlpTop.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            tlpTop.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            tlpTop.Controls.Add(cdTopDisplayContent, 1, 0);
            tlpTop.Controls.Add(picPictureTopRightPicture, 2, 0);
            tlpTop.Controls.Add(picPictureTopLeftPicture, 0, 0);
            tlpTop.Location = new Point(7, 7);
            tlpTop.Name = "tlpTop";
            tlpTop.RowCount = 1;
            tlpTop.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpTop.Size = new Size(946, 68);
            tlpTop.TabIndex = 794;
            //
            // cdTopDisplayContent
            //
            cdTopDisplayContent.AllowMessageWordWrap = false;
            cdTopDisplayContent.BackColor = Color.Transparent;
            cdTopDisplayContent.Dock = DockStyle.Fill;
            cdTopDisplayContent.Location = new Point(156, 0);
            cdTopDisplayContent.Margin = new Padding(0);
            cdTopDisplayContent.MessageFont = new Font("Microsoft Sans Serif", 12f);
            cdTopDisplayContent.Name = "cdTopDisplayContent";
            cdTopDisplayContent.Options = null;
            cdTopDisplayContent.Size = new Size(634, 68);
            cdTopDisplayContent.TabIndex = 0;
            cdTopDisplayContent.TabStop = false;
            //
            // picPictureTopRightPicture
            //
            picPictureTopRightPicture.BackColor = Color.Transparent;
            picPictureTopRightPicture.Location = new Point(796, 0);
            picPictureTopRightPicture.Margin = new Padding(6, 0, 0, 0);
            picPictureTopRightPicture.Name = "picPictureTopRightPicture";
            picPictureTopRightPicture.Size = new Size(150, 68);
            picPictureTopRightPicture.SizeMode = PictureBoxSizeMode.Zoom;
            picPictureTopRightPicture.TabIndex = 760;
            picPictureTopRightPicture.TabStop = false;
            //
            // picPictureTopLeftPicture
            //
            picPictureTopLeftPicture.BackColor = Color.Transparent;
            picPictureTopLeftPicture.Location = new Point(0, 0);
            picPictureTopLeftPicture.Margin = new Padding(0, 0, 6, 0);
            picPictureTopLeftPicture.Name = "picPictureTopLeftPicture";
            picPictureTopLeftPicture.Size = new Size(150, 68);
            picPictureTopLeftPicture.SizeMode = PictureBoxSizeMode.Zoom;
            picPictureTopLeftPicture.TabIndex = 759;
            picPictureTopLeftPicture.TabStop = false;
            //
            // ledtMainClock
            //
            ledtMainClock.BackColor = Color.Black;
            ledtMainClock.DigitType = LEDTypeEnum.Segments;
            ledtMainClock.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ledtMainClock.FontSize = 112;
            ledtMainClock.ForeColor = Color.Red;
            ledtMainClock.Location = new Point(299, 91);
            ledtMainClock.Name = "ledtMainClock";
            ledtMainClock.PaddingHoriz = 13;
            ledtMainClock.PaddingSeparator = 19;
            ledtMainClock.PaddingVertical = 13;
            ledtMainClock.Parts = new long[] { 99L, 99L };
            ledtMainClock.SeparatorColor = Color.White;
            ledtMainClock.ShowSeparators = true;
            ledtMainClock.Size = new Size(362, 138);
            ledtMainClock.Spacing = 19;
            ledtMainClock.TabIndex = 795;
            ledtMainClock.Text = "23:45";
            ledtMainClock.TextMode = LEDTime.TextModeEnum.Interpreted;
            //
            // lednLeftFouls
            //
            lednLeftFouls.BackColor = Color.Black;
            lednLeftFouls.DigitType = LEDTypeEnum.Segments;
            lednLeftFouls.Font = new Font("Microsoft Sans Serif", 8.25f);
            lednLeftFouls.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lednLeftFouls.FontSize = 85;
            lednLeftFouls.ForeColor = Color.Yellow;
            lednLeftFouls.Location = new Point(289, 432);
            lednLeftFouls.MaxValue = 99L;
            lednLeftFouls.Name = "lednLeftFouls";
            lednLeftFouls.PaddingHoriz = 9;
            lednLeftFouls.PaddingVertical = 8;
            lednLeftFouls.Size = new Size(130, 101);
            lednLeftFouls.Spacing = 18;
            lednLeftFouls.TabIndex = 806;
            lednLeftFouls.Text = "99";
            //
            // lednLeftScore
            //
            lednLeftScore.BackColor = Color.Black;
            lednLeftScore.DigitType = LEDTypeEnum.Segments;
            lednLeftScore.Font = new Font("Microsoft Sans Serif", 8.25f);
            lednLeftScore.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lednLeftScore.FontSize = 112;
            lednLeftScore.ForeColor = Color.FromArgb(255, 128, 0);
            lednLeftScore.Location = new Point(6, 352);
            lednLeftScore.MaxValue = 999L;
            lednLeftScore.Name = "lednLeftScore";
            lednLeftScore.PaddingHoriz = 13;
            lednLeftScore.PaddingVertical = 13;
            lednLeftScore.Size = new Size(254, 138);
            lednLeftScore.Spacing = 21;
            lednLeftScore.TabIndex = 798;
            lednLeftScore.Text = "999";
            //
            // lednRightFouls
            //
            lednRightFouls.BackColor = Color.Black;
            lednRightFouls.DigitType = LEDTypeEnum.Segments;
            lednRightFouls.Font = new Font("Microsoft Sans Serif", 8.25f);
            lednRightFouls.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lednRightFouls.FontSize = 85;
            lednRightFouls.ForeColor = Color.Yellow;
            lednRightFouls.Location = new Point(542, 432);
            lednRightFouls.MaxValue = 99L;
            lednRightFouls.Name = "lednRightFouls";
            lednRightFouls.PaddingHoriz = 9;
            lednRightFouls.PaddingVertical = 8;
            lednRightFouls.Size = new Size(130, 101);
            lednRightFouls.Spacing = 18;
            lednRightFouls.TabIndex = 808;
            lednRightFouls.Text = "99";
            //
            // lblPeriod
            //
            lblPeriod.BackColor = Color.Transparent;
            lblPeriod.Font = new Font("Arial", 33f, FontStyle.Bold | FontStyle.Underline);
            lblPeriod.ForeColor = Color.Black;
            lblPeriod.Location = new Point(381, 279);
            lblPeriod.Name = "lblPeriod";
            lblPeriod.Size = new Size(198, 58);
            lblPeriod.TabIndex = 800;
            lblPeriod.Text = "PERIOD";
            lblPeriod.TextAlign = ContentAlignment.MiddleCenter;
            lblPeriod.UseMnemonic = false;
            //
            // lednRightScore
            //
            lednRightScore.BackColor = Color.Black;
            lednRightScore.DigitType = LEDTypeEnum.Segments;
            lednRightScore.Font = new Font("Microsoft Sans Serif", 8.25f);
            lednRightScore.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lednRightScore.FontSize = 112;
            lednRightScore.ForeColor = Color.FromArgb(255, 128, 0);
            lednRightScore.Location = new Point(700, 352);
            lednRightScore.MaxValue = 999L;
            lednRightScore.Name = "lednRightScore";
            lednRightScore.PaddingHoriz = 13;
            lednRightScore.PaddingVertical = 13;
            lednRightScore.Size = new Size(254, 138);
            lednRightScore.Spacing = 21;
            lednRightScore.TabIndex = 804;
            lednRightScore.Text = "999";
            //
            // lblCreatedBy
            //
            lblCreatedBy.BackColor = Color.Transparent;
            lblCreatedBy.Font = new Font("Arial", 10f, FontStyle.Bold);
            lblCreatedBy.ForeColor = Color.Black;
            lblCreatedBy.Location = new Point(293, 245);
            lblCreatedBy.Name = "lblCreatedBy";
            lblCreatedBy.Size = new Size(375, 20);
            lblCreatedBy.TabIndex = 796;
            lblCreatedBy.Text = "www.vendor.example";
            lblCreatedBy.TextAlign = ContentAlignment.MiddleCenter;
            lblCreatedBy.UseMnemonic = false;
            //
            // lednPeriod
            //
            lednPeriod.BackColor = Color.Black;
            lednPeriod.DigitType = LEDTypeEnum.Segments;
            lednPeriod.Font = new Font("Microsoft Sans Serif", 8.25f);
            lednPeriod.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lednPeriod.FontSize = 85;
            lednPeriod.ForeColor = Color.Red;
            lednPeriod.Location = new Point(448, 342);
            lednPeriod.MaxValue = 9L;
            lednPeriod.Name = "lednPeriod";
            lednPeriod.PaddingHoriz = 9;
            lednPeriod.PaddingVertical = 8;
            lednPeriod.Size = new Size(65, 101);
            lednPeriod.Spacing = 18;
            lednPeriod.TabIndex = 801;
            lednPeriod.Text = "9";
            //
            // DisplayScreenWithFouls
            //
            AutoScaleDimensions = new SizeF(6f, 13f);
            BackColor = Color.Transparent;
            Controls.Add(lblRightFouls);
            Controls.Add(lblLeftFouls);
            Controls.Add(picScoreboardLogo);
            Controls.Add(ctlHighlight);
            Controls.Add(pnlRightIndicatorsPoss);
            Controls.Add(picTeamLogoRight);
            Controls.Add(picTeamLogoLeft);
            Controls.Add(pnlLeftIndicatorsPoss);
            Controls.Add(lblTeamNameRight);
            Controls.Add(lblTeamNameLeft);
            Controls.Add(tlpTop);
            Controls.Add(ledtMainClock);
            Controls.Add(lednLeftFouls);
            Controls.Add(lednLeftScore);
            Controls.Add(lednRightFouls);
            Controls.Add(lblPeriod);
            Controls.Add(lednRightScore);
            Controls.Add(lblCreatedBy);
            Controls.Add(lednPeriod);
            Controls.Add(ShapeContainer1);
            DoubleBuffered = true;
            Name = "DisplayScreenWithFouls";
            Size = new Size(960, 540);
            ((ISupportInitialize)picScoreboardLogo).EndInit();
            pnlRightIndicatorsPoss.ResumeLayout(false);
            ((ISupportInitialize)picTeamLogoRight).EndInit();
            ((ISupportInitialize)picTeamLogoLeft).EndInit();
            pnlLeftIndicatorsPoss.ResumeLayout(false);
            tlpTop.ResumeLayout(false);
            ((ISupportInitialize)picPictureTopRightPicture).EndInit();
            ((ISupportInitialize)picPictureTopLeftPicture).EndInit();
            ResumeLayout(false);
        }

        #endregion

        #region Construction

        /// <summary>
        /// Order matters here. SizeChanged is hooked before InitializeComponent sets Size, so
        /// StretchContents must tolerate a null m_oStretch. RecordProps runs after
        /// InitializeComponent so the baseline is the designed layout. ApplyOptions runs only after
        /// every handler, applier and auto-size group exists, because it uses all of them.
        /// </summary>
        public DisplayScreenWithFouls(MultisportScoreboardPro TheScoreboard) : base(TheScoreboard)
        {
            IsFormActiveChanged += DisplayScreenWithFouls_IsFormActiveChanged;
            Disposed += DisplayScreenWithFouls_Disposed;
            SizeChanged += DisplayScreenWithFouls_SizeChanged;
            CodeResizingChanged += DisplayScreenWithFouls_CodeResizingChanged;
            m_oMainClockSourceSelector = new SourceSelector<MultisportScoreboardPro.MainClockSourceEnum, MainClockSourceOption>(SetMainClockSource);
            // The clock is shown and edited as minutes and seconds, with multi-digit entry.
            m_oMainClockHandler = new TimeHandler(TimeHandler.TimeModeEnum.MinutesSeconds, TimeHandler.TimeChangeUnitEnum.Minutes, TimeHandler.TimeChangeEntryModeEnum.MultiDigit);
            m_oLeftScoreHandler = new NumberHandler(true, false);
            m_oLeftFoulsHandler = new NumberHandler(true, false);
            m_oRightScoreHandler = new NumberHandler(true, false);
            m_oRightFoulsHandler = new NumberHandler(true, false);
            m_oPeriodHandler = new NumberHandler(true, false);
            m_oGamePossessionHandler = new PossessionHandler();
            m_oGamePossessionHandler.UpdateDisplay += m_oGamePossessionHandler_UpdateDisplay;
            m_oGamePossessionHandler.ValueChanged += m_oGamePossessionHandler_ValueChanged;
            m_oCreatedByWatcher = new SourceGenericWatcher<string>();
            m_oCreatedByWatcher.DataChanged += m_oCreatedByWatcher_DataChanged;
            m_oFileOptionAppliers = new FileOptionApplierList();
            InitializeComponent();
            m_oScoreboard = TheScoreboard;
            m_oScoreboard.RegisterWeakReference(this);
            Control ThisControl = this;
            Collection NoExceptions = null;
            m_oStretch = new MD.Stretch.Stretch(ref ThisControl, ref NoExceptions);
            m_oStretch.RecordProps();
            // ThisControl is passed by ref, so it is reset to this before it is reused.
            ThisControl = this;
            m_oCover = new RedrawCover(ref ThisControl);
            // Only the game clock source carries a controller. Timeout and TimeOfDay pass null,
            // and TimeOfDay also has no time value.
            m_oMainClockSourceSelector.CreateSource(MultisportScoreboardPro.MainClockSourceEnum.PeriodTime, new MainClockSourceOption(m_oScoreboard.PeriodTimeFormatted, m_oScoreboard.PeriodTimeController, "Game Clock", m_oScoreboard.PeriodTime, MainClockSourceOption.ConstantRunningStateEnum.None));
            m_oMainClockSourceSelector.CreateSource(MultisportScoreboardPro.MainClockSourceEnum.Timeout, new MainClockSourceOption(m_oScoreboard.TimeoutTimeFormatted, null, "Timeout", m_oScoreboard.TimeoutTime, MainClockSourceOption.ConstantRunningStateEnum.None));
            m_oMainClockSourceSelector.CreateSource(MultisportScoreboardPro.MainClockSourceEnum.TimeOfDay, new MainClockSourceOption(m_oScoreboard.TimeOfDay, null, "Time of Day", null, MainClockSourceOption.ConstantRunningStateEnum.None));
            // Selects which of the three registered sources the clock shows, using the
            // scoreboard's current main clock source.
            m_oMainClockSourceSelector.CurrentSourceSource = m_oScoreboard.MainClockSource;
            m_oMainClockHandler.AddLEDTime(ref ledtMainClock);
            // Each number handler gets a formatted source to display and a controller that takes
            // edits, then the LED display it drives. The same pattern repeats for fouls, the right
            // team and the period.
            m_oLeftScoreHandler.Source = m_oScoreboard.Team1ScoreFormatted;
            m_oLeftScoreHandler.Controller = m_oScoreboard.Team1ScoreController;
            m_oLeftScoreHandler.AddLEDNumber(ref lednLeftScore);
            m_oLeftFoulsHandler.Source = m_oScoreboard.Team1FoulsFormatted;
            m_oLeftFoulsHandler.Controller = m_oScoreboard.Team1FoulsController;
            m_oLeftFoulsHandler.AddLEDNumber(ref lednLeftFouls);
            m_oRightScoreHandler.Source = m_oScoreboard.Team2ScoreFormatted;
            m_oRightScoreHandler.Controller = m_oScoreboard.Team2ScoreController;
            m_oRightScoreHandler.AddLEDNumber(ref lednRightScore);
            m_oRightFoulsHandler.Source = m_oScoreboard.Team2FoulsFormatted;
            m_oRightFoulsHandler.Controller = m_oScoreboard.Team2FoulsController;
            m_oRightFoulsHandler.AddLEDNumber(ref lednRightFouls);
            m_oPeriodHandler.Source = m_oScoreboard.PeriodFormatted;
            m_oPeriodHandler.Controller = m_oScoreboard.PeriodController;
            m_oPeriodHandler.AddLEDNumber(ref lednPeriod);
            m_oGamePossessionHandler.Source = m_oScoreboard.GamePossession;
            m_oCreatedByWatcher.Source = m_oScoreboard.CreatedBy;
            m_oVideoPlayerController = m_oScoreboard.VideoPlayerController;
            // The logo appliers write ImageLocation directly. The two top pictures use a callback
            // that also updates their shared visibility.
            m_oFileOptionAppliers.Add(new FileOptionApplier(m_oScoreboard.Options.PictureScoreboardLogo, picScoreboardLogo, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
            m_oFileOptionAppliers.Add(new FileOptionApplier(m_oScoreboard.Options.Team1.Logo, picTeamLogoLeft, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
            m_oFileOptionAppliers.Add(new FileOptionApplier(m_oScoreboard.Options.Team2.Logo, picTeamLogoRight, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
            m_oFileOptionAppliers.Add(new FileOptionApplier(m_oScoreboard.Options.PictureTopLeftPicture, CreateTopPictureFileApplierCallback(picPictureTopLeftPicture)));
            m_oFileOptionAppliers.Add(new FileOptionApplier(m_oScoreboard.Options.PictureTopRightPicture, CreateTopPictureFileApplierCallback(picPictureTopRightPicture)));
            m_oAutoSizeTeamNames = new TextAutoSize(false, new Control[] { lblTeamNameLeft, lblTeamNameRight });
            m_oAutoSizePeriodFouls = new TextAutoSize(false, new Control[] { lblPeriod, lblLeftFouls, lblRightFouls });
            // UpdateMainClockBorder follows ApplyOptions so the border matches the clock as laid
            // out.
            ApplyOptions();
            UpdateMainClockBorder();
            // Runs last so that every child created above gets the arrow-key PreviewKeyDown
            // handler.
            CommonFunctions.AddPreviewKeyDownHandlerToContainerAndChildren(UIHelper.ArrowKeys_PreviewKeyDown, this, new Type[] { typeof(Form), typeof(Shape), typeof(TriangleShape) }, null);
        }

        #endregion

        #region Setup

        /// <summary>
        /// Wraps the library's standard ImageLocation callback so that each applied path also
        /// re-evaluates top picture visibility.
        /// </summary>
        private FileOptionApplier.ApplyDelegate CreateTopPictureFileApplierCallback(PictureBox ThePictureBox)
        {
            var ApplyCallbackForPictureBox = FileOptionApplier.CreateApplyCallbackForPictureBox(ThePictureBox, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation);
            return (FileOptionApplier sender, string TheUseFilePath) =>
            {
                ApplyCallbackForPictureBox(sender, TheUseFilePath);
                UpdateTopContentVisible();
            };
        }

        /// <summary>
        /// Both top pictures share one visibility. If the left has an image and the right is empty,
        /// both are shown, which keeps the two side columns of tlpTop treated alike.
        /// </summary>
        private void UpdateTopContentVisible()
        {
            var BoolVisible = !string.IsNullOrEmpty(picPictureTopLeftPicture.ImageLocation) || !string.IsNullOrEmpty(picPictureTopRightPicture.ImageLocation);
            picPictureTopLeftPicture.Visible = BoolVisible;
            picPictureTopRightPicture.Visible = BoolVisible;
        }

        /// <summary>
        /// Covers the screen, then applies texts, colors, fonts, visibility, digit type, clear keys
        /// and highlight settings. Font changes come before RefreshTextAutoSizes so auto-sizing
        /// starts from the new fonts, and UpdateActiveControl comes after the visibility changes.
        /// </summary>
        protected override void ApplyOptions()
        {
            Collection TheExceptions = new Collection();
            m_oCover.Cover();
            var TheOptions = m_oScoreboard.Options;
            lblTeamNameLeft.Text = TheOptions.Team1.Name.Value;
            lblTeamNameRight.Text = TheOptions.Team2.Name.Value;
            lblPeriod.Text = TheOptions.TextPeriod.Value;
            lblLeftFouls.Text = TheOptions.TextFouls.Value;
            lblRightFouls.Text = TheOptions.TextFouls.Value;
            // SetProperty sets the property on every control of the given type under this control.
            // Its ref arguments are rebuilt before each call.
            Control ThisControl = this;
            Type TheControlType = typeof(LEDNumber);
            string ThePropertyName = "BackColor";
            ColorOption TheColorOption = TheOptions.ColorNumberBackground;
            object ThePropertyValue = TheColorOption.Value;
            Collection NoExceptions = null;
            CommonFunctions.SetProperty(ref ThisControl, ref TheControlType, ref ThePropertyName, ref ThePropertyValue, ref NoExceptions);
            // The value SetProperty leaves is written back to the option, and null becomes
            // default(Color).
            TheColorOption.Value = ThePropertyValue == null ? default(Color) : (Color)ThePropertyValue;
            ThisControl = this;
            TheControlType = typeof(LEDTime);
            ThePropertyName = "BackColor";
            TheColorOption = TheOptions.ColorNumberBackground;
            ThePropertyValue = TheColorOption.Value;
            NoExceptions = null;
            CommonFunctions.SetProperty(ref ThisControl, ref TheControlType, ref ThePropertyName, ref ThePropertyValue, ref NoExceptions);
            TheColorOption.Value = ThePropertyValue == null ? default(Color) : (Color)ThePropertyValue;
            // The possession panels share the number background color so the arrows sit on the
            // same color as the LED displays.
            pnlLeftIndicatorsPoss.BackColor = TheOptions.ColorNumberBackground.Value;
            pnlRightIndicatorsPoss.BackColor = TheOptions.ColorNumberBackground.Value;
            lblTeamNameLeft.ForeColor = TheOptions.ColorTeam1Name.Value;
            lblTeamNameRight.ForeColor = TheOptions.ColorTeam2Name.Value;
            // These three controls are excluded from the bulk Label ForeColor pass. The team names
            // have their own colors, set just above.
            TheExceptions.Add(cdTopDisplayContent);
            TheExceptions.Add(lblTeamNameLeft);
            TheExceptions.Add(lblTeamNameRight);
            ThisControl = this;
            TheControlType = typeof(Label);
            ThePropertyName = "ForeColor";
            TheColorOption = TheOptions.ColorTextAndBorders;
            ThePropertyValue = TheColorOption.Value;
            CommonFunctions.SetProperty(ref ThisControl, ref TheControlType, ref ThePropertyName, ref ThePropertyValue, ref TheExceptions);
            TheColorOption.Value = ThePropertyValue == null ? default(Color) : (Color)ThePropertyValue;
            cdTopDisplayContent.ForeColor = TheOptions.ColorTextAndBorders.Value;
            shpMainClockBorder.BorderColor = TheOptions.ColorTextAndBorders.Value;
            ledtMainClock.ForeColor = TheOptions.ColorPeriodClock.Value;
            ledtMainClock.SeparatorColor = TheOptions.ColorPeriodClock.Value;
            lednLeftScore.ForeColor = TheOptions.ColorScores.Value;
            lednRightScore.ForeColor = TheOptions.ColorScores.Value;
            lednPeriod.ForeColor = TheOptions.ColorPeriod.Value;
            lednLeftFouls.ForeColor = TheOptions.ColorFouls.Value;
            lednRightFouls.ForeColor = TheOptions.ColorFouls.Value;
            // Recolors the arrows because ColorPossessionOn and ColorPossessionOff may have
            // changed.
            UpdatePossessionIndicators();
            var TheFont = lblTeamNameLeft.Font;
            UIHelper.AdjustFont(ref TheFont, TheOptions.FontTeam1.Value);
            lblTeamNameLeft.Font = TheFont;
            TheFont = lblTeamNameRight.Font;
            UIHelper.AdjustFont(ref TheFont, TheOptions.FontTeam2.Value);
            lblTeamNameRight.Font = TheFont;
            TheFont = cdTopDisplayContent.MessageFont;
            UIHelper.AdjustFont(ref TheFont, TheOptions.FontScoreboardTitle.Value);
            cdTopDisplayContent.MessageFont = TheFont;
            TheFont = lblPeriod.Font;
            UIHelper.AdjustFont(ref TheFont, TheOptions.FontOtherFieldHeaders.Value);
            lblPeriod.Font = TheFont;
            TheFont = lblLeftFouls.Font;
            UIHelper.AdjustFont(ref TheFont, TheOptions.FontOtherFieldHeaders.Value);
            lblLeftFouls.Font = TheFont;
            TheFont = lblRightFouls.Font;
            UIHelper.AdjustFont(ref TheFont, TheOptions.FontOtherFieldHeaders.Value);
            lblRightFouls.Font = TheFont;
            RefreshTextAutoSizes();
            pnlLeftIndicatorsPoss.Visible = TheOptions.UsePossession.Value;
            pnlRightIndicatorsPoss.Visible = TheOptions.UsePossession.Value;
            lblPeriod.Visible = TheOptions.UsePeriod.Value;
            lednPeriod.Visible = TheOptions.UsePeriod.Value;
            cdTopDisplayContent.Options = TheOptions.TopDisplayContent;
            NoExceptions = null;
            // Applies the chosen digit type to the LED displays in this control.
            CommonFunctions.SetDigitType(this, TheOptions.DigitType.Value, ref NoExceptions);
            // The clear key is set on the five number handlers only. The clock handler is not
            // given one.
            m_oLeftScoreHandler.ClearKey = TheOptions.KeyClearValue.Value;
            m_oLeftFoulsHandler.ClearKey = TheOptions.KeyClearValue.Value;
            m_oRightScoreHandler.ClearKey = TheOptions.KeyClearValue.Value;
            m_oRightFoulsHandler.ClearKey = TheOptions.KeyClearValue.Value;
            m_oPeriodHandler.ClearKey = TheOptions.KeyClearValue.Value;
            ctlHighlight.BackColor = TheOptions.SelectedElementDisplayScreenColor.Value;
            ctlHighlight.Thickness = TheOptions.SelectedElementDisplayScreenThickness.Value;
            UpdateHighlightVisible();
            TheOptions = null;
            // Hiding the period row can leave focus on a control that can no longer take it.
            UpdateActiveControl();
            m_oCover.Uncover();
        }

        /// <summary>
        /// If the focused control cannot take focus, for example because it was just hidden, focus
        /// moves forward to the next tab stop and wraps at the end.
        /// </summary>
        private void UpdateActiveControl()
        {
            if (ActiveControl != null && !ActiveControl.CanFocus)
            {
                SelectNextControl(ActiveControl, true, true, false, true);
            }
        }

        private void UpdateHighlightVisible()
        {
            // The highlight is hidden when the option is off or when the form is not active.
            ctlHighlight.HideHighlight = !m_oScoreboard.Options.SelectedElementDisplayScreenEnabled.Value || !IsFormActive;
            ctlHighlight.SelectedElement(null, false);
        }

        /// <summary>
        /// Releases every handler, the watcher, the selector and the appliers created in the
        /// constructor. The video player controller came from the scoreboard and is only set to
        /// null here.
        /// </summary>
        private void DisplayScreenWithFouls_Disposed(object sender, EventArgs e)
        {
            m_oMainClockSourceSelector.Dispose();
            m_oMainClockHandler.Dispose();
            m_oLeftScoreHandler.Dispose();
            m_oLeftFoulsHandler.Dispose();
            m_oRightScoreHandler.Dispose();
            m_oRightFoulsHandler.Dispose();
            m_oPeriodHandler.Dispose();
            m_oGamePossessionHandler.Dispose();
            m_oCreatedByWatcher.Dispose();
            m_oVideoPlayerController = null;
            m_oFileOptionAppliers.Dispose();
            m_oScoreboard = null;
        }

        private void DisplayScreenWithFouls_SizeChanged(object sender, EventArgs e)
        {
            // While the base class reports code resizing, stretching is deferred. The
            // CodeResizingChanged handler stretches once when it ends.
            if (CodeResizing) return;
            StretchContents();
        }

        /// <summary>
        /// For example, suppose code resizes the screen from 960x540 to 1920x1080. The start
        /// captures 960x540, the SizeChanged events in between are ignored, and the end sees a
        /// different size and stretches once.
        /// </summary>
        private void DisplayScreenWithFouls_CodeResizingChanged(ScoreboardScreenControlBase sender, bool IsCodeResizing)
        {
            if (IsCodeResizing)
            {
                m_CodeResizingSize = ClientSize;
            }
            else if (m_CodeResizingSize != ClientSize)
            {
                StretchContents();
            }
        }

        private void StretchContents()
        {
            // m_oStretch is null until the constructor creates it, and SizeChanged can fire before
            // then.
            if (m_oStretch != null)
            {
                m_oCover.Cover();
                // The background is gray while the stretch runs and returns to transparent at the
                // end.
                BackColor = Color.Gray;
                Collection TheExceptions = null;
                m_oStretch.StretchProps(ref TheExceptions);
                // The border and the auto-sized text depend on the new bounds, so they are updated
                // after StretchProps.
                UpdateMainClockBorder();
                RefreshTextAutoSizes();
                ctlHighlight.SelectedElement(null, false);
                BackColor = Color.Transparent;
                m_oCover.Uncover();
            }
        }

        private void RefreshTextAutoSizes()
        {
            // Both groups are null until late in the constructor, and a stretch can run before
            // they are created.
            if (m_oAutoSizeTeamNames != null)
            {
                m_oAutoSizeTeamNames.RefreshFont();
            }
            if (m_oAutoSizePeriodFouls != null)
            {
                m_oAutoSizePeriodFouls.RefreshFont();
            }
        }
        #endregion

        private void m_oGamePossessionHandler_ValueChanged(PossessionHandler sender, Possession.PossessionEnum NewValue)
        {
            // A user toggle reaches the scoreboard here. The display is recolored through the
            // UpdateDisplay event rather than directly.
            m_oScoreboard.GamePossessionSet(NewValue);
        }

        private void m_oGamePossessionHandler_UpdateDisplay(PossessionHandler sender, Possession.PossessionEnum NewValue)
        {
            UpdatePossessionIndicators();
        }

        /// <summary>
        /// The left arrow is Team1 and the right is Team2. If the value is Team2, the left arrow is
        /// off and the right is on. Any value that matches neither turns both off.
        /// </summary>
        private void UpdatePossessionIndicators()
        {
            UpdatePossessionIndicator(tsPossessionLeft, m_oGamePossessionHandler.Value, Possession.PossessionEnum.Team1);
            UpdatePossessionIndicator(tsPossessionRight, m_oGamePossessionHandler.Value, Possession.PossessionEnum.Team2);
        }

        private void UpdatePossessionIndicator(TriangleShape TheIndicator, Possession.PossessionEnum NewValue, Possession.PossessionEnum IndicatorValue)
        {
            if ((NewValue == IndicatorValue))
            {
                TheIndicator.BackColor = m_oScoreboard.Options.ColorPossessionOn.Value;
            }
            else
            {
                TheIndicator.BackColor = m_oScoreboard.Options.ColorPossessionOff.Value;
            }
        }

        private void tsPossessionLeft_Click(object sender, EventArgs e)
        {
            // Goes through the handler's ToggleValue rather than the scoreboard, so the handler's
            // events decide the outcome.
            m_oGamePossessionHandler.ToggleValue(Possession.PossessionEnum.Team1);
        }

        private void tsPossessionRight_Click(object sender, EventArgs e)
        {
            m_oGamePossessionHandler.ToggleValue(Possession.PossessionEnum.Team2);
        }

        /// <summary>
        /// Wired to the six LED displays in InitializeComponent.
        /// </summary>
        private void HighlightElement_Enter(object sender, EventArgs e)
        {
            ctlHighlight.SelectedElement((Control)sender, false);
        }

        private void HighlightElement_Leave(object sender, EventArgs e)
        {
            ctlHighlight.ElementNotSelected((Control)sender);
        }

        private void DisplayScreenWithFouls_IsFormActiveChanged(ScoreboardScreenControlBase sender, bool IsFormActive)
        {
            UpdateHighlightVisible();
        }

        private void m_oCreatedByWatcher_DataChanged(SourceGenericWatcher<string> sender, string NewData)
        {
            lblCreatedBy.Text = NewData;
        }

        private void UpdateMainClockBorder()
        {
            // Only the size changes, so the margin equals the gap between the clock and the border
            // on the left and top. With the designed bounds, the width is 362 + 2*(299-291) = 378
            // and the height is 138 + 2*(91-83) = 154.
            shpMainClockBorder.Size = new Size(ledtMainClock.Width + 2 * (ledtMainClock.Left - shpMainClockBorder.Left), ledtMainClock.Height + 2 * (ledtMainClock.Top - shpMainClockBorder.Top));
        }

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            // Shapes in ShapeContainer1 are not child controls, so they are scaled explicitly
            // before the base scaling runs. The container is null until InitializeComponent
            // creates it.
            if (ShapeContainer1 != null)
            {
                CommonFunctions.ScaleShapes(ref ShapeContainer1, factor, BoundsSpecified.All);
            }
            base.ScaleControl(factor, specified);
        }

        private void SetMainClockSource(MainClockSourceOption SourceOption)
        {
            // For the Timeout and TimeOfDay sources the controller is null, so the clock handler
            // is left without one.
            m_oMainClockHandler.Source = SourceOption.Source;
            m_oMainClockHandler.Controller = SourceOption.Controller;
        }
    }
}
