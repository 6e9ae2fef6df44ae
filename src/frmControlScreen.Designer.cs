using MD.Common;
using MD.LED;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using static MD.Common.VideoPlayerControl;

namespace Multisport_Scoreboard_Pro
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    partial class frmControlScreen : MD.Scoreboard.BaseScoreboardForm
    {

        //Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        private PictureBox _picTeamLogoLeft;
        private Label _lblLeftScore;
        private LEDNumber _lednLeftFouls;
        private Label _lblLeftFouls;
        private Button _btnLeftFoulsPlus1;
        private Button _btnLeftFoulsMinus1;
        private LEDNumber _lednLeftScore;
        private Button _btnLeftScoreChangeValue2;
        private Button _btnLeftScoreChangeValue3;
        private Button _btnLeftScoreChangeValue1;
        private Button _btnLeftScoreChangeValue5;
        private Label _lblTeamNameLeft;
        private Label _lblRightScore;
        private LEDNumber _lednRightFouls;
        private Label _lblRightFouls;
        private Button _btnRightFoulsPlus1;
        private Button _btnRightFoulsMinus1;
        private Label _lblPeriod;
        private Label _lblMainClockSource;
        private LEDNumber _lednRightScore;
        private Label _lblMainClockRunningState;
        private Button _btnRightScoreChangeValue2;
        private LEDTime _ledtMainClock;
        private Button _btnRightScoreChangeValue3;
        private Button _btnRightScoreChangeValue1;
        private LEDNumber _lednPeriod;
        private Button _btnRightScoreChangeValue5;
        private Button _btnPeriodMinus1;
        private Button _btnPeriodPlus1;
        private Button _btnMainClockReset;
        private Button _btnSoundBuzzer;
        private Button _btnExit;
        private Button _btnNewGame;
        private Label _lblPossession;
        private Button _btnPossessionNone;
        private Label _lblCreatedBy;
        private Button _btnOptions;
        private Button _btnHelp;
        private Button _btnTimeout2;
        private Button _btnTimeout1;
        private Button _btnCorrection;
        private Button _btnMainClockToggleTimeOfDay;
        private Label _lblTeamNameRight;
        private PictureBox _picTeamLogoRight;
        private ButtonTriangleContent _btnPossessionLeft;
        private ButtonTriangleContent _btnPossessionRight;
        private VideoPlayerControl _vpcVideoPlayerControl;
        private Button _btnShowScoreboard;
        private Button _btnResetTeamFouls;
        private ContentDisplay _cdTopDisplayContent;
        private PictureBox _picScoreboardLogo;
        private Button _btnMainClockStart;
        private Button _btnMainClockStop;
        private Highlight _ctlHighlight;
        private Button _btnLeftScoreChangeValue4;
        private Button _btnRightScoreChangeValue4;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.picTeamLogoLeft = new System.Windows.Forms.PictureBox();
            this.lblLeftScore = new System.Windows.Forms.Label();
            this.lednLeftFouls = new MD.LED.LEDNumber();
            this.lblLeftFouls = new System.Windows.Forms.Label();
            this.btnLeftFoulsPlus1 = new System.Windows.Forms.Button();
            this.btnLeftFoulsMinus1 = new System.Windows.Forms.Button();
            this.lednLeftScore = new MD.LED.LEDNumber();
            this.btnLeftScoreChangeValue2 = new System.Windows.Forms.Button();
            this.btnLeftScoreChangeValue3 = new System.Windows.Forms.Button();
            this.btnLeftScoreChangeValue1 = new System.Windows.Forms.Button();
            this.btnLeftScoreChangeValue5 = new System.Windows.Forms.Button();
            this.lblTeamNameLeft = new System.Windows.Forms.Label();
            this.lblRightScore = new System.Windows.Forms.Label();
            this.lednRightFouls = new MD.LED.LEDNumber();
            this.lblRightFouls = new System.Windows.Forms.Label();
            this.btnRightFoulsPlus1 = new System.Windows.Forms.Button();
            this.btnRightFoulsMinus1 = new System.Windows.Forms.Button();
            this.lblPeriod = new System.Windows.Forms.Label();
            this.lblMainClockSource = new System.Windows.Forms.Label();
            this.lednRightScore = new MD.LED.LEDNumber();
            this.lblMainClockRunningState = new System.Windows.Forms.Label();
            this.btnRightScoreChangeValue2 = new System.Windows.Forms.Button();
            this.ledtMainClock = new MD.LED.LEDTime();
            this.btnRightScoreChangeValue3 = new System.Windows.Forms.Button();
            this.btnRightScoreChangeValue1 = new System.Windows.Forms.Button();
            this.lednPeriod = new MD.LED.LEDNumber();
            this.btnRightScoreChangeValue5 = new System.Windows.Forms.Button();
            this.btnPeriodMinus1 = new System.Windows.Forms.Button();
            this.btnPeriodPlus1 = new System.Windows.Forms.Button();
            this.btnMainClockReset = new System.Windows.Forms.Button();
            this.btnSoundBuzzer = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnNewGame = new System.Windows.Forms.Button();
            this.lblPossession = new System.Windows.Forms.Label();
            this.btnPossessionNone = new System.Windows.Forms.Button();
            this.lblCreatedBy = new System.Windows.Forms.Label();
            this.btnOptions = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnTimeout2 = new System.Windows.Forms.Button();
            this.btnTimeout1 = new System.Windows.Forms.Button();
            this.btnCorrection = new System.Windows.Forms.Button();
            this.btnMainClockToggleTimeOfDay = new System.Windows.Forms.Button();
            this.lblTeamNameRight = new System.Windows.Forms.Label();
            this.picTeamLogoRight = new System.Windows.Forms.PictureBox();
            this.btnPossessionLeft = new MD.Common.ButtonTriangleContent();
            this.btnPossessionRight = new MD.Common.ButtonTriangleContent();
            this.vpcVideoPlayerControl = new MD.Common.VideoPlayerControl();
            this.btnShowScoreboard = new System.Windows.Forms.Button();
            this.btnResetTeamFouls = new System.Windows.Forms.Button();
            this.cdTopDisplayContent = new MD.Common.ContentDisplay();
            this.picScoreboardLogo = new System.Windows.Forms.PictureBox();
            this.btnMainClockStart = new System.Windows.Forms.Button();
            this.btnMainClockStop = new System.Windows.Forms.Button();
            this.ctlHighlight = new MD.Common.Highlight();
            this.btnLeftScoreChangeValue4 = new System.Windows.Forms.Button();
            this.btnRightScoreChangeValue4 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)this.picTeamLogoLeft).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.picTeamLogoRight).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.picScoreboardLogo).BeginInit();
            this.SuspendLayout();
            // 
            // picTeamLogoLeft
            // 
            this.picTeamLogoLeft.Location = new System.Drawing.Point(102, 196);
            this.picTeamLogoLeft.Name = "picTeamLogoLeft";
            this.picTeamLogoLeft.Size = new System.Drawing.Size(158, 84);
            this.picTeamLogoLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picTeamLogoLeft.TabIndex = 660;
            this.picTeamLogoLeft.TabStop = false;
            // 
            // lblLeftScore
            // 
            this.lblLeftScore.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblLeftScore.ForeColor = System.Drawing.Color.Black;
            this.lblLeftScore.Location = new System.Drawing.Point(99, 327);
            this.lblLeftScore.Name = "lblLeftScore";
            this.lblLeftScore.Size = new System.Drawing.Size(164, 19);
            this.lblLeftScore.TabIndex = 25;
            this.lblLeftScore.Text = "SCORE";
            this.lblLeftScore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLeftScore.UseMnemonic = false;
            // 
            // lednLeftFouls
            // 
            this.lednLeftFouls.BackColor = System.Drawing.Color.Black;
            this.lednLeftFouls.DigitType = LEDTypeEnum.Segments;
            this.lednLeftFouls.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lednLeftFouls.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednLeftFouls.FontSize = 29;
            this.lednLeftFouls.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.lednLeftFouls.Location = new System.Drawing.Point(153, 486);
            this.lednLeftFouls.MaxValue = 99L;
            this.lednLeftFouls.Name = "lednLeftFouls";
            this.lednLeftFouls.PaddingHoriz = 6;
            this.lednLeftFouls.PaddingVertical = 4;
            this.lednLeftFouls.Size = new System.Drawing.Size(54, 37);
            this.lednLeftFouls.Spacing = 10;
            this.lednLeftFouls.TabIndex = 37;
            this.lednLeftFouls.Text = "99";
            // 
            // lblLeftFouls
            // 
            this.lblLeftFouls.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblLeftFouls.ForeColor = System.Drawing.Color.Black;
            this.lblLeftFouls.Location = new System.Drawing.Point(110, 462);
            this.lblLeftFouls.Name = "lblLeftFouls";
            this.lblLeftFouls.Size = new System.Drawing.Size(140, 19);
            this.lblLeftFouls.TabIndex = 31;
            this.lblLeftFouls.Text = "FOULS";
            this.lblLeftFouls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLeftFouls.UseMnemonic = false;
            // 
            // btnLeftFoulsPlus1
            // 
            this.btnLeftFoulsPlus1.BackColor = System.Drawing.Color.Lime;
            this.btnLeftFoulsPlus1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnLeftFoulsPlus1.ForeColor = System.Drawing.Color.Black;
            this.btnLeftFoulsPlus1.Location = new System.Drawing.Point(210, 486);
            this.btnLeftFoulsPlus1.Name = "btnLeftFoulsPlus1";
            this.btnLeftFoulsPlus1.Size = new System.Drawing.Size(45, 37);
            this.btnLeftFoulsPlus1.TabIndex = 38;
            this.btnLeftFoulsPlus1.Text = "+ 1";
            this.btnLeftFoulsPlus1.UseVisualStyleBackColor = false;
            // 
            // btnLeftFoulsMinus1
            // 
            this.btnLeftFoulsMinus1.BackColor = System.Drawing.Color.FromArgb(255, 75, 75);
            this.btnLeftFoulsMinus1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnLeftFoulsMinus1.ForeColor = System.Drawing.Color.Black;
            this.btnLeftFoulsMinus1.Location = new System.Drawing.Point(105, 486);
            this.btnLeftFoulsMinus1.Name = "btnLeftFoulsMinus1";
            this.btnLeftFoulsMinus1.Size = new System.Drawing.Size(45, 37);
            this.btnLeftFoulsMinus1.TabIndex = 36;
            this.btnLeftFoulsMinus1.Text = "- 1";
            this.btnLeftFoulsMinus1.UseVisualStyleBackColor = false;
            // 
            // lednLeftScore
            // 
            this.lednLeftScore.BackColor = System.Drawing.Color.Black;
            this.lednLeftScore.DigitType = LEDTypeEnum.Segments;
            this.lednLeftScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lednLeftScore.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednLeftScore.FontSize = 29;
            this.lednLeftScore.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.lednLeftScore.Location = new System.Drawing.Point(141, 350);
            this.lednLeftScore.MaxValue = 999L;
            this.lednLeftScore.Name = "lednLeftScore";
            this.lednLeftScore.PaddingHoriz = 6;
            this.lednLeftScore.PaddingVertical = 4;
            this.lednLeftScore.Size = new System.Drawing.Size(80, 37);
            this.lednLeftScore.Spacing = 10;
            this.lednLeftScore.TabIndex = 24;
            this.lednLeftScore.Text = "999";
            // 
            // btnLeftScoreChangeValue2
            // 
            this.btnLeftScoreChangeValue2.BackColor = System.Drawing.Color.Lime;
            this.btnLeftScoreChangeValue2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnLeftScoreChangeValue2.ForeColor = System.Drawing.Color.Black;
            this.btnLeftScoreChangeValue2.Location = new System.Drawing.Point(207, 390);
            this.btnLeftScoreChangeValue2.Name = "btnLeftScoreChangeValue2";
            this.btnLeftScoreChangeValue2.Size = new System.Drawing.Size(45, 37);
            this.btnLeftScoreChangeValue2.TabIndex = 28;
            this.btnLeftScoreChangeValue2.Text = "+ 2";
            this.btnLeftScoreChangeValue2.UseVisualStyleBackColor = false;
            // 
            // btnLeftScoreChangeValue3
            // 
            this.btnLeftScoreChangeValue3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnLeftScoreChangeValue3.BackColor = System.Drawing.Color.Lime;
            this.btnLeftScoreChangeValue3.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnLeftScoreChangeValue3.ForeColor = System.Drawing.Color.Black;
            this.btnLeftScoreChangeValue3.Location = new System.Drawing.Point(161, 390);
            this.btnLeftScoreChangeValue3.Name = "btnLeftScoreChangeValue3";
            this.btnLeftScoreChangeValue3.Size = new System.Drawing.Size(45, 37);
            this.btnLeftScoreChangeValue3.TabIndex = 27;
            this.btnLeftScoreChangeValue3.Text = "+ 3";
            this.btnLeftScoreChangeValue3.UseVisualStyleBackColor = false;
            // 
            // btnLeftScoreChangeValue1
            // 
            this.btnLeftScoreChangeValue1.BackColor = System.Drawing.Color.Lime;
            this.btnLeftScoreChangeValue1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnLeftScoreChangeValue1.ForeColor = System.Drawing.Color.Black;
            this.btnLeftScoreChangeValue1.Location = new System.Drawing.Point(253, 390);
            this.btnLeftScoreChangeValue1.Name = "btnLeftScoreChangeValue1";
            this.btnLeftScoreChangeValue1.Size = new System.Drawing.Size(45, 37);
            this.btnLeftScoreChangeValue1.TabIndex = 29;
            this.btnLeftScoreChangeValue1.Text = "+ 1";
            this.btnLeftScoreChangeValue1.UseVisualStyleBackColor = false;
            // 
            // btnLeftScoreChangeValue5
            // 
            this.btnLeftScoreChangeValue5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnLeftScoreChangeValue5.BackColor = System.Drawing.Color.FromArgb(255, 75, 75);
            this.btnLeftScoreChangeValue5.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnLeftScoreChangeValue5.ForeColor = System.Drawing.Color.Black;
            this.btnLeftScoreChangeValue5.Location = new System.Drawing.Point(69, 390);
            this.btnLeftScoreChangeValue5.Name = "btnLeftScoreChangeValue5";
            this.btnLeftScoreChangeValue5.Size = new System.Drawing.Size(45, 37);
            this.btnLeftScoreChangeValue5.TabIndex = 25;
            this.btnLeftScoreChangeValue5.Text = "- 1";
            this.btnLeftScoreChangeValue5.UseVisualStyleBackColor = false;
            // 
            // lblTeamNameLeft
            // 
            this.lblTeamNameLeft.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.lblTeamNameLeft.ForeColor = System.Drawing.Color.Black;
            this.lblTeamNameLeft.Location = new System.Drawing.Point(89, 284);
            this.lblTeamNameLeft.Name = "lblTeamNameLeft";
            this.lblTeamNameLeft.Size = new System.Drawing.Size(185, 29);
            this.lblTeamNameLeft.TabIndex = 22;
            this.lblTeamNameLeft.Text = "Team 1 N";
            this.lblTeamNameLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTeamNameLeft.UseMnemonic = false;
            // 
            // lblRightScore
            // 
            this.lblRightScore.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblRightScore.ForeColor = System.Drawing.Color.Black;
            this.lblRightScore.Location = new System.Drawing.Point(697, 327);
            this.lblRightScore.Name = "lblRightScore";
            this.lblRightScore.Size = new System.Drawing.Size(164, 19);
            this.lblRightScore.TabIndex = 59;
            this.lblRightScore.Text = "SCORE";
            this.lblRightScore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRightScore.UseMnemonic = false;
            // 
            // lednRightFouls
            // 
            this.lednRightFouls.BackColor = System.Drawing.Color.Black;
            this.lednRightFouls.DigitType = LEDTypeEnum.Segments;
            this.lednRightFouls.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lednRightFouls.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednRightFouls.FontSize = 29;
            this.lednRightFouls.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.lednRightFouls.Location = new System.Drawing.Point(751, 486);
            this.lednRightFouls.MaxValue = 99L;
            this.lednRightFouls.Name = "lednRightFouls";
            this.lednRightFouls.PaddingHoriz = 6;
            this.lednRightFouls.PaddingVertical = 4;
            this.lednRightFouls.Size = new System.Drawing.Size(54, 37);
            this.lednRightFouls.Spacing = 10;
            this.lednRightFouls.TabIndex = 40;
            this.lednRightFouls.Text = "99";
            // 
            // lblRightFouls
            // 
            this.lblRightFouls.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblRightFouls.ForeColor = System.Drawing.Color.Black;
            this.lblRightFouls.Location = new System.Drawing.Point(708, 462);
            this.lblRightFouls.Name = "lblRightFouls";
            this.lblRightFouls.Size = new System.Drawing.Size(140, 19);
            this.lblRightFouls.TabIndex = 65;
            this.lblRightFouls.Text = "FOULS";
            this.lblRightFouls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRightFouls.UseMnemonic = false;
            // 
            // btnRightFoulsPlus1
            // 
            this.btnRightFoulsPlus1.BackColor = System.Drawing.Color.Lime;
            this.btnRightFoulsPlus1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnRightFoulsPlus1.ForeColor = System.Drawing.Color.Black;
            this.btnRightFoulsPlus1.Location = new System.Drawing.Point(808, 486);
            this.btnRightFoulsPlus1.Name = "btnRightFoulsPlus1";
            this.btnRightFoulsPlus1.Size = new System.Drawing.Size(45, 37);
            this.btnRightFoulsPlus1.TabIndex = 41;
            this.btnRightFoulsPlus1.Text = "+ 1";
            this.btnRightFoulsPlus1.UseVisualStyleBackColor = false;
            // 
            // btnRightFoulsMinus1
            // 
            this.btnRightFoulsMinus1.BackColor = System.Drawing.Color.FromArgb(255, 75, 75);
            this.btnRightFoulsMinus1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnRightFoulsMinus1.ForeColor = System.Drawing.Color.Black;
            this.btnRightFoulsMinus1.Location = new System.Drawing.Point(703, 486);
            this.btnRightFoulsMinus1.Name = "btnRightFoulsMinus1";
            this.btnRightFoulsMinus1.Size = new System.Drawing.Size(45, 37);
            this.btnRightFoulsMinus1.TabIndex = 39;
            this.btnRightFoulsMinus1.Text = "- 1";
            this.btnRightFoulsMinus1.UseVisualStyleBackColor = false;
            // 
            // lblPeriod
            // 
            this.lblPeriod.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblPeriod.ForeColor = System.Drawing.Color.Black;
            this.lblPeriod.Location = new System.Drawing.Point(417, 327);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(126, 19);
            this.lblPeriod.TabIndex = 50;
            this.lblPeriod.Text = "PERIOD";
            this.lblPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPeriod.UseMnemonic = false;
            // 
            // lblMainClockSource
            // 
            this.lblMainClockSource.BackColor = System.Drawing.Color.Black;
            this.lblMainClockSource.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.lblMainClockSource.ForeColor = System.Drawing.Color.White;
            this.lblMainClockSource.Location = new System.Drawing.Point(522, 43);
            this.lblMainClockSource.Name = "lblMainClockSource";
            this.lblMainClockSource.Padding = new System.Windows.Forms.Padding(5);
            this.lblMainClockSource.Size = new System.Drawing.Size(107, 37);
            this.lblMainClockSource.TabIndex = 9;
            this.lblMainClockSource.Text = "Time of Day";
            this.lblMainClockSource.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lednRightScore
            // 
            this.lednRightScore.BackColor = System.Drawing.Color.Black;
            this.lednRightScore.DigitType = LEDTypeEnum.Segments;
            this.lednRightScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lednRightScore.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednRightScore.FontSize = 29;
            this.lednRightScore.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.lednRightScore.Location = new System.Drawing.Point(739, 350);
            this.lednRightScore.MaxValue = 999L;
            this.lednRightScore.Name = "lednRightScore";
            this.lednRightScore.PaddingHoriz = 6;
            this.lednRightScore.PaddingVertical = 4;
            this.lednRightScore.Size = new System.Drawing.Size(80, 37);
            this.lednRightScore.Spacing = 10;
            this.lednRightScore.TabIndex = 30;
            this.lednRightScore.Text = "999";
            // 
            // lblMainClockRunningState
            // 
            this.lblMainClockRunningState.BackColor = System.Drawing.Color.Black;
            this.lblMainClockRunningState.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.lblMainClockRunningState.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.lblMainClockRunningState.Location = new System.Drawing.Point(331, 43);
            this.lblMainClockRunningState.Name = "lblMainClockRunningState";
            this.lblMainClockRunningState.Padding = new System.Windows.Forms.Padding(5);
            this.lblMainClockRunningState.Size = new System.Drawing.Size(84, 37);
            this.lblMainClockRunningState.TabIndex = 7;
            this.lblMainClockRunningState.Text = "Running";
            this.lblMainClockRunningState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnRightScoreChangeValue2
            // 
            this.btnRightScoreChangeValue2.BackColor = System.Drawing.Color.Lime;
            this.btnRightScoreChangeValue2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnRightScoreChangeValue2.ForeColor = System.Drawing.Color.Black;
            this.btnRightScoreChangeValue2.Location = new System.Drawing.Point(805, 390);
            this.btnRightScoreChangeValue2.Name = "btnRightScoreChangeValue2";
            this.btnRightScoreChangeValue2.Size = new System.Drawing.Size(45, 37);
            this.btnRightScoreChangeValue2.TabIndex = 34;
            this.btnRightScoreChangeValue2.Text = "+ 2";
            this.btnRightScoreChangeValue2.UseVisualStyleBackColor = false;
            // 
            // ledtMainClock
            // 
            this.ledtMainClock.BackColor = System.Drawing.Color.Black;
            this.ledtMainClock.DigitType = LEDTypeEnum.Segments;
            this.ledtMainClock.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledtMainClock.FontSize = 29;
            this.ledtMainClock.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.ledtMainClock.Location = new System.Drawing.Point(419, 43);
            this.ledtMainClock.Name = "ledtMainClock";
            this.ledtMainClock.PaddingHoriz = 6;
            this.ledtMainClock.PaddingSeparator = 5;
            this.ledtMainClock.PaddingVertical = 4;
            this.ledtMainClock.Parts = new long[] { 99L, 99L };
            this.ledtMainClock.SeparatorColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.ledtMainClock.ShowSeparators = true;
            this.ledtMainClock.Size = new System.Drawing.Size(99, 37);
            this.ledtMainClock.Spacing = 5;
            this.ledtMainClock.TabIndex = 8;
            this.ledtMainClock.Text = "23:45";
            this.ledtMainClock.TextMode = LEDTime.TextModeEnum.Interpreted;
            // 
            // btnRightScoreChangeValue3
            // 
            this.btnRightScoreChangeValue3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnRightScoreChangeValue3.BackColor = System.Drawing.Color.Lime;
            this.btnRightScoreChangeValue3.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnRightScoreChangeValue3.ForeColor = System.Drawing.Color.Black;
            this.btnRightScoreChangeValue3.Location = new System.Drawing.Point(759, 390);
            this.btnRightScoreChangeValue3.Name = "btnRightScoreChangeValue3";
            this.btnRightScoreChangeValue3.Size = new System.Drawing.Size(45, 37);
            this.btnRightScoreChangeValue3.TabIndex = 33;
            this.btnRightScoreChangeValue3.Text = "+ 3";
            this.btnRightScoreChangeValue3.UseVisualStyleBackColor = false;
            // 
            // btnRightScoreChangeValue1
            // 
            this.btnRightScoreChangeValue1.BackColor = System.Drawing.Color.Lime;
            this.btnRightScoreChangeValue1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnRightScoreChangeValue1.ForeColor = System.Drawing.Color.Black;
            this.btnRightScoreChangeValue1.Location = new System.Drawing.Point(851, 390);
            this.btnRightScoreChangeValue1.Name = "btnRightScoreChangeValue1";
            this.btnRightScoreChangeValue1.Size = new System.Drawing.Size(45, 37);
            this.btnRightScoreChangeValue1.TabIndex = 35;
            this.btnRightScoreChangeValue1.Text = "+ 1";
            this.btnRightScoreChangeValue1.UseVisualStyleBackColor = false;
            // 
            // lednPeriod
            // 
            this.lednPeriod.BackColor = System.Drawing.Color.Black;
            this.lednPeriod.DigitType = LEDTypeEnum.Segments;
            this.lednPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lednPeriod.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednPeriod.FontSize = 29;
            this.lednPeriod.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.lednPeriod.Location = new System.Drawing.Point(466, 351);
            this.lednPeriod.MaxValue = 9L;
            this.lednPeriod.Name = "lednPeriod";
            this.lednPeriod.PaddingHoriz = 6;
            this.lednPeriod.PaddingVertical = 4;
            this.lednPeriod.Size = new System.Drawing.Size(28, 37);
            this.lednPeriod.Spacing = 5;
            this.lednPeriod.TabIndex = 22;
            this.lednPeriod.Text = "9";
            // 
            // btnRightScoreChangeValue5
            // 
            this.btnRightScoreChangeValue5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnRightScoreChangeValue5.BackColor = System.Drawing.Color.FromArgb(255, 75, 75);
            this.btnRightScoreChangeValue5.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnRightScoreChangeValue5.ForeColor = System.Drawing.Color.Black;
            this.btnRightScoreChangeValue5.Location = new System.Drawing.Point(667, 390);
            this.btnRightScoreChangeValue5.Name = "btnRightScoreChangeValue5";
            this.btnRightScoreChangeValue5.Size = new System.Drawing.Size(45, 37);
            this.btnRightScoreChangeValue5.TabIndex = 31;
            this.btnRightScoreChangeValue5.Text = "- 1";
            this.btnRightScoreChangeValue5.UseVisualStyleBackColor = false;
            // 
            // btnPeriodMinus1
            // 
            this.btnPeriodMinus1.BackColor = System.Drawing.Color.FromArgb(255, 75, 75);
            this.btnPeriodMinus1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnPeriodMinus1.ForeColor = System.Drawing.Color.Black;
            this.btnPeriodMinus1.Location = new System.Drawing.Point(418, 351);
            this.btnPeriodMinus1.Name = "btnPeriodMinus1";
            this.btnPeriodMinus1.Size = new System.Drawing.Size(45, 37);
            this.btnPeriodMinus1.TabIndex = 21;
            this.btnPeriodMinus1.Text = "- 1";
            this.btnPeriodMinus1.UseVisualStyleBackColor = false;
            // 
            // btnPeriodPlus1
            // 
            this.btnPeriodPlus1.BackColor = System.Drawing.Color.Lime;
            this.btnPeriodPlus1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnPeriodPlus1.ForeColor = System.Drawing.Color.Black;
            this.btnPeriodPlus1.Location = new System.Drawing.Point(497, 351);
            this.btnPeriodPlus1.Name = "btnPeriodPlus1";
            this.btnPeriodPlus1.Size = new System.Drawing.Size(45, 37);
            this.btnPeriodPlus1.TabIndex = 23;
            this.btnPeriodPlus1.Text = "+ 1";
            this.btnPeriodPlus1.UseVisualStyleBackColor = false;
            // 
            // btnMainClockReset
            // 
            this.btnMainClockReset.BackColor = System.Drawing.Color.Transparent;
            this.btnMainClockReset.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnMainClockReset.ForeColor = System.Drawing.Color.Black;
            this.btnMainClockReset.Location = new System.Drawing.Point(331, 130);
            this.btnMainClockReset.Name = "btnMainClockReset";
            this.btnMainClockReset.Size = new System.Drawing.Size(120, 32);
            this.btnMainClockReset.TabIndex = 14;
            this.btnMainClockReset.Text = "Reset";
            this.btnMainClockReset.UseVisualStyleBackColor = false;
            // 
            // btnSoundBuzzer
            // 
            this.btnSoundBuzzer.BackColor = System.Drawing.Color.Transparent;
            this.btnSoundBuzzer.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnSoundBuzzer.ForeColor = System.Drawing.Color.Black;
            this.btnSoundBuzzer.Location = new System.Drawing.Point(213, 96);
            this.btnSoundBuzzer.Name = "btnSoundBuzzer";
            this.btnSoundBuzzer.Size = new System.Drawing.Size(100, 32);
            this.btnSoundBuzzer.TabIndex = 6;
            this.btnSoundBuzzer.Text = "Buzzer";
            this.btnSoundBuzzer.UseVisualStyleBackColor = false;
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.Transparent;
            this.btnExit.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnExit.ForeColor = System.Drawing.Color.Black;
            this.btnExit.Location = new System.Drawing.Point(10, 96);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(80, 32);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = false;
            // 
            // btnNewGame
            // 
            this.btnNewGame.BackColor = System.Drawing.Color.Transparent;
            this.btnNewGame.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnNewGame.ForeColor = System.Drawing.Color.Black;
            this.btnNewGame.Location = new System.Drawing.Point(110, 7);
            this.btnNewGame.Name = "btnNewGame";
            this.btnNewGame.Size = new System.Drawing.Size(203, 32);
            this.btnNewGame.TabIndex = 3;
            this.btnNewGame.Text = "New Game";
            this.btnNewGame.UseVisualStyleBackColor = false;
            // 
            // lblPossession
            // 
            this.lblPossession.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblPossession.ForeColor = System.Drawing.Color.Black;
            this.lblPossession.Location = new System.Drawing.Point(377, 222);
            this.lblPossession.Name = "lblPossession";
            this.lblPossession.Size = new System.Drawing.Size(207, 19);
            this.lblPossession.TabIndex = 39;
            this.lblPossession.Text = "POSSESSION";
            this.lblPossession.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPossession.UseMnemonic = false;
            // 
            // btnPossessionNone
            // 
            this.btnPossessionNone.BackColor = System.Drawing.Color.Transparent;
            this.btnPossessionNone.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnPossessionNone.ForeColor = System.Drawing.Color.Black;
            this.btnPossessionNone.Location = new System.Drawing.Point(450, 245);
            this.btnPossessionNone.Name = "btnPossessionNone";
            this.btnPossessionNone.Size = new System.Drawing.Size(61, 35);
            this.btnPossessionNone.TabIndex = 19;
            this.btnPossessionNone.Text = "None";
            this.btnPossessionNone.UseVisualStyleBackColor = false;
            // 
            // lblCreatedBy
            // 
            this.lblCreatedBy.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold);
            this.lblCreatedBy.ForeColor = System.Drawing.Color.Black;
            this.lblCreatedBy.Location = new System.Drawing.Point(331, 165);
            this.lblCreatedBy.Name = "lblCreatedBy";
            this.lblCreatedBy.Size = new System.Drawing.Size(298, 12);
            this.lblCreatedBy.TabIndex = 21;
            this.lblCreatedBy.Text = "www.vendor.example";
            this.lblCreatedBy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCreatedBy.UseMnemonic = false;
            // 
            // btnOptions
            // 
            this.btnOptions.BackColor = System.Drawing.Color.Transparent;
            this.btnOptions.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnOptions.ForeColor = System.Drawing.Color.Black;
            this.btnOptions.Location = new System.Drawing.Point(10, 41);
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.Size = new System.Drawing.Size(80, 32);
            this.btnOptions.TabIndex = 1;
            this.btnOptions.Text = "Options";
            this.btnOptions.UseVisualStyleBackColor = false;
            // 
            // btnHelp
            // 
            this.btnHelp.BackColor = System.Drawing.Color.Transparent;
            this.btnHelp.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnHelp.ForeColor = System.Drawing.Color.Black;
            this.btnHelp.Location = new System.Drawing.Point(10, 7);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(80, 32);
            this.btnHelp.TabIndex = 0;
            this.btnHelp.Text = "Help";
            this.btnHelp.UseVisualStyleBackColor = false;
            // 
            // btnTimeout2
            // 
            this.btnTimeout2.BackColor = System.Drawing.Color.Transparent;
            this.btnTimeout2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnTimeout2.ForeColor = System.Drawing.Color.Black;
            this.btnTimeout2.Location = new System.Drawing.Point(542, 83);
            this.btnTimeout2.Name = "btnTimeout2";
            this.btnTimeout2.Size = new System.Drawing.Size(87, 45);
            this.btnTimeout2.TabIndex = 13;
            this.btnTimeout2.Text = "Timeout\r\n(1:00)";
            this.btnTimeout2.UseVisualStyleBackColor = false;
            // 
            // btnTimeout1
            // 
            this.btnTimeout1.BackColor = System.Drawing.Color.Transparent;
            this.btnTimeout1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnTimeout1.ForeColor = System.Drawing.Color.Black;
            this.btnTimeout1.Location = new System.Drawing.Point(453, 83);
            this.btnTimeout1.Name = "btnTimeout1";
            this.btnTimeout1.Size = new System.Drawing.Size(87, 45);
            this.btnTimeout1.TabIndex = 12;
            this.btnTimeout1.Text = "Timeout\r\n(30)";
            this.btnTimeout1.UseVisualStyleBackColor = false;
            // 
            // btnCorrection
            // 
            this.btnCorrection.BackColor = System.Drawing.Color.Transparent;
            this.btnCorrection.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnCorrection.ForeColor = System.Drawing.Color.Black;
            this.btnCorrection.Location = new System.Drawing.Point(110, 96);
            this.btnCorrection.Name = "btnCorrection";
            this.btnCorrection.Size = new System.Drawing.Size(101, 32);
            this.btnCorrection.TabIndex = 5;
            this.btnCorrection.Text = "Correction";
            this.btnCorrection.UseVisualStyleBackColor = false;
            // 
            // btnMainClockToggleTimeOfDay
            // 
            this.btnMainClockToggleTimeOfDay.BackColor = System.Drawing.Color.Transparent;
            this.btnMainClockToggleTimeOfDay.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnMainClockToggleTimeOfDay.ForeColor = System.Drawing.Color.Black;
            this.btnMainClockToggleTimeOfDay.Location = new System.Drawing.Point(453, 130);
            this.btnMainClockToggleTimeOfDay.Name = "btnMainClockToggleTimeOfDay";
            this.btnMainClockToggleTimeOfDay.Size = new System.Drawing.Size(176, 32);
            this.btnMainClockToggleTimeOfDay.TabIndex = 15;
            this.btnMainClockToggleTimeOfDay.Text = "Show Time of Day";
            this.btnMainClockToggleTimeOfDay.UseVisualStyleBackColor = false;
            // 
            // lblTeamNameRight
            // 
            this.lblTeamNameRight.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.lblTeamNameRight.ForeColor = System.Drawing.Color.Black;
            this.lblTeamNameRight.Location = new System.Drawing.Point(687, 284);
            this.lblTeamNameRight.Name = "lblTeamNameRight";
            this.lblTeamNameRight.Size = new System.Drawing.Size(185, 29);
            this.lblTeamNameRight.TabIndex = 24;
            this.lblTeamNameRight.Text = "Team 2 N";
            this.lblTeamNameRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTeamNameRight.UseMnemonic = false;
            // 
            // picTeamLogoRight
            // 
            this.picTeamLogoRight.Location = new System.Drawing.Point(700, 196);
            this.picTeamLogoRight.Name = "picTeamLogoRight";
            this.picTeamLogoRight.Size = new System.Drawing.Size(158, 84);
            this.picTeamLogoRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picTeamLogoRight.TabIndex = 546;
            this.picTeamLogoRight.TabStop = false;
            // 
            // btnPossessionLeft
            // 
            this.btnPossessionLeft.BackColor = System.Drawing.Color.Transparent;
            this.btnPossessionLeft.BorderColor = System.Drawing.Color.Black;
            this.btnPossessionLeft.BorderWidth = 2;
            this.btnPossessionLeft.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnPossessionLeft.Location = new System.Drawing.Point(378, 245);
            this.btnPossessionLeft.Name = "btnPossessionLeft";
            this.btnPossessionLeft.Size = new System.Drawing.Size(70, 35);
            this.btnPossessionLeft.TabIndex = 18;
            this.btnPossessionLeft.TriangleDirection = MD.Common.ButtonTriangleContent.TriangleDirectionEnum.Left;
            this.btnPossessionLeft.TriangleSize = new System.Drawing.Size(20, 20);
            this.btnPossessionLeft.UseVisualStyleBackColor = false;
            // 
            // btnPossessionRight
            // 
            this.btnPossessionRight.BackColor = System.Drawing.Color.Transparent;
            this.btnPossessionRight.BorderColor = System.Drawing.Color.Black;
            this.btnPossessionRight.BorderWidth = 2;
            this.btnPossessionRight.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnPossessionRight.Location = new System.Drawing.Point(513, 245);
            this.btnPossessionRight.Name = "btnPossessionRight";
            this.btnPossessionRight.Size = new System.Drawing.Size(70, 35);
            this.btnPossessionRight.TabIndex = 20;
            this.btnPossessionRight.TriangleDirection = MD.Common.ButtonTriangleContent.TriangleDirectionEnum.Right;
            this.btnPossessionRight.TriangleSize = new System.Drawing.Size(20, 20);
            this.btnPossessionRight.UseVisualStyleBackColor = false;
            // 
            // vpcVideoPlayerControl
            // 
            this.vpcVideoPlayerControl.ActiveLinkColor = System.Drawing.Color.Red;
            this.vpcVideoPlayerControl.ForeColor = System.Drawing.Color.Black;
            this.vpcVideoPlayerControl.LinkColor = System.Drawing.Color.Blue;
            this.vpcVideoPlayerControl.Location = new System.Drawing.Point(652, 7);
            this.vpcVideoPlayerControl.Name = "vpcVideoPlayerControl";
            this.vpcVideoPlayerControl.Size = new System.Drawing.Size(296, 120);
            this.vpcVideoPlayerControl.TabIndex = 16;
            this.vpcVideoPlayerControl.VideoPlayerController = null;
            this.vpcVideoPlayerControl.VideoPlayerOptions = null;
            // 
            // btnShowScoreboard
            // 
            this.btnShowScoreboard.BackColor = System.Drawing.Color.Transparent;
            this.btnShowScoreboard.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnShowScoreboard.ForeColor = System.Drawing.Color.Black;
            this.btnShowScoreboard.Location = new System.Drawing.Point(713, 130);
            this.btnShowScoreboard.Name = "btnShowScoreboard";
            this.btnShowScoreboard.Size = new System.Drawing.Size(175, 32);
            this.btnShowScoreboard.TabIndex = 17;
            this.btnShowScoreboard.Text = "Show Scoreboard";
            this.btnShowScoreboard.UseVisualStyleBackColor = false;
            // 
            // btnResetTeamFouls
            // 
            this.btnResetTeamFouls.BackColor = System.Drawing.Color.Transparent;
            this.btnResetTeamFouls.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnResetTeamFouls.ForeColor = System.Drawing.Color.Black;
            this.btnResetTeamFouls.Location = new System.Drawing.Point(110, 41);
            this.btnResetTeamFouls.Name = "btnResetTeamFouls";
            this.btnResetTeamFouls.Size = new System.Drawing.Size(203, 32);
            this.btnResetTeamFouls.TabIndex = 4;
            this.btnResetTeamFouls.Text = "Reset Team Fouls";
            this.btnResetTeamFouls.UseVisualStyleBackColor = false;
            // 
            // cdTopDisplayContent
            // 
            this.cdTopDisplayContent.AllowMessageWordWrap = false;
            this.cdTopDisplayContent.ForeColor = System.Drawing.Color.Black;
            this.cdTopDisplayContent.Location = new System.Drawing.Point(334, 7);
            this.cdTopDisplayContent.MessageFont = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.cdTopDisplayContent.Name = "cdTopDisplayContent";
            this.cdTopDisplayContent.Options = null;
            this.cdTopDisplayContent.Size = new System.Drawing.Size(292, 33);
            this.cdTopDisplayContent.TabIndex = 8;
            this.cdTopDisplayContent.TabStop = false;
            // 
            // picScoreboardLogo
            // 
            this.picScoreboardLogo.Location = new System.Drawing.Point(366, 415);
            this.picScoreboardLogo.Name = "picScoreboardLogo";
            this.picScoreboardLogo.Size = new System.Drawing.Size(228, 103);
            this.picScoreboardLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picScoreboardLogo.TabIndex = 769;
            this.picScoreboardLogo.TabStop = false;
            // 
            // btnMainClockStart
            // 
            this.btnMainClockStart.BackColor = System.Drawing.Color.Transparent;
            this.btnMainClockStart.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnMainClockStart.ForeColor = System.Drawing.Color.Black;
            this.btnMainClockStart.Location = new System.Drawing.Point(331, 83);
            this.btnMainClockStart.Name = "btnMainClockStart";
            this.btnMainClockStart.Size = new System.Drawing.Size(59, 45);
            this.btnMainClockStart.TabIndex = 10;
            this.btnMainClockStart.Text = "Start";
            this.btnMainClockStart.UseVisualStyleBackColor = false;
            // 
            // btnMainClockStop
            // 
            this.btnMainClockStop.BackColor = System.Drawing.Color.Transparent;
            this.btnMainClockStop.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnMainClockStop.ForeColor = System.Drawing.Color.Black;
            this.btnMainClockStop.Location = new System.Drawing.Point(392, 83);
            this.btnMainClockStop.Name = "btnMainClockStop";
            this.btnMainClockStop.Size = new System.Drawing.Size(59, 45);
            this.btnMainClockStop.TabIndex = 11;
            this.btnMainClockStop.Text = "Stop";
            this.btnMainClockStop.UseVisualStyleBackColor = false;
            // 
            // ctlHighlight
            // 
            this.ctlHighlight.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.ctlHighlight.HideHighlight = false;
            this.ctlHighlight.Location = new System.Drawing.Point(655, 133);
            this.ctlHighlight.Name = "ctlHighlight";
            this.ctlHighlight.Size = new System.Drawing.Size(30, 22);
            this.ctlHighlight.TabIndex = 19;
            this.ctlHighlight.TabStop = false;
            this.ctlHighlight.Thickness = 3L;
            this.ctlHighlight.ThicknessProportion = 1f;
            // 
            // btnLeftScoreChangeValue4
            // 
            this.btnLeftScoreChangeValue4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnLeftScoreChangeValue4.BackColor = System.Drawing.Color.Lime;
            this.btnLeftScoreChangeValue4.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnLeftScoreChangeValue4.ForeColor = System.Drawing.Color.Black;
            this.btnLeftScoreChangeValue4.Location = new System.Drawing.Point(115, 390);
            this.btnLeftScoreChangeValue4.Name = "btnLeftScoreChangeValue4";
            this.btnLeftScoreChangeValue4.Size = new System.Drawing.Size(45, 37);
            this.btnLeftScoreChangeValue4.TabIndex = 26;
            this.btnLeftScoreChangeValue4.Text = "+ 5";
            this.btnLeftScoreChangeValue4.UseVisualStyleBackColor = false;
            // 
            // btnRightScoreChangeValue4
            // 
            this.btnRightScoreChangeValue4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnRightScoreChangeValue4.BackColor = System.Drawing.Color.Lime;
            this.btnRightScoreChangeValue4.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnRightScoreChangeValue4.ForeColor = System.Drawing.Color.Black;
            this.btnRightScoreChangeValue4.Location = new System.Drawing.Point(713, 390);
            this.btnRightScoreChangeValue4.Name = "btnRightScoreChangeValue4";
            this.btnRightScoreChangeValue4.Size = new System.Drawing.Size(45, 37);
            this.btnRightScoreChangeValue4.TabIndex = 32;
            this.btnRightScoreChangeValue4.Text = "+ 5";
            this.btnRightScoreChangeValue4.UseVisualStyleBackColor = false;
            // 
            // frmControlScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(960, 540);
            this.Controls.Add(this.btnRightScoreChangeValue4);
            this.Controls.Add(this.btnLeftScoreChangeValue4);
            this.Controls.Add(this.lednLeftFouls);
            this.Controls.Add(this.lednLeftScore);
            this.Controls.Add(this.lednRightFouls);
            this.Controls.Add(this.lednRightScore);
            this.Controls.Add(this.ledtMainClock);
            this.Controls.Add(this.lednPeriod);
            this.Controls.Add(this.ctlHighlight);
            this.Controls.Add(this.btnMainClockStop);
            this.Controls.Add(this.btnMainClockStart);
            this.Controls.Add(this.cdTopDisplayContent);
            this.Controls.Add(this.btnResetTeamFouls);
            this.Controls.Add(this.btnShowScoreboard);
            this.Controls.Add(this.vpcVideoPlayerControl);
            this.Controls.Add(this.btnPossessionRight);
            this.Controls.Add(this.btnPossessionLeft);
            this.Controls.Add(this.picTeamLogoLeft);
            this.Controls.Add(this.lblLeftScore);
            this.Controls.Add(this.lblLeftFouls);
            this.Controls.Add(this.btnLeftFoulsPlus1);
            this.Controls.Add(this.btnLeftFoulsMinus1);
            this.Controls.Add(this.btnLeftScoreChangeValue2);
            this.Controls.Add(this.btnLeftScoreChangeValue3);
            this.Controls.Add(this.btnLeftScoreChangeValue1);
            this.Controls.Add(this.btnLeftScoreChangeValue5);
            this.Controls.Add(this.lblTeamNameLeft);
            this.Controls.Add(this.lblRightScore);
            this.Controls.Add(this.lblRightFouls);
            this.Controls.Add(this.btnRightFoulsPlus1);
            this.Controls.Add(this.btnRightFoulsMinus1);
            this.Controls.Add(this.lblPeriod);
            this.Controls.Add(this.lblMainClockSource);
            this.Controls.Add(this.lblMainClockRunningState);
            this.Controls.Add(this.btnRightScoreChangeValue2);
            this.Controls.Add(this.btnRightScoreChangeValue3);
            this.Controls.Add(this.btnRightScoreChangeValue1);
            this.Controls.Add(this.btnRightScoreChangeValue5);
            this.Controls.Add(this.btnPeriodMinus1);
            this.Controls.Add(this.btnPeriodPlus1);
            this.Controls.Add(this.btnMainClockReset);
            this.Controls.Add(this.btnSoundBuzzer);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnNewGame);
            this.Controls.Add(this.lblPossession);
            this.Controls.Add(this.btnPossessionNone);
            this.Controls.Add(this.lblCreatedBy);
            this.Controls.Add(this.btnOptions);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnTimeout2);
            this.Controls.Add(this.btnTimeout1);
            this.Controls.Add(this.btnCorrection);
            this.Controls.Add(this.btnMainClockToggleTimeOfDay);
            this.Controls.Add(this.lblTeamNameRight);
            this.Controls.Add(this.picTeamLogoRight);
            this.Controls.Add(this.picScoreboardLogo);
            this.KeyPreview = true;
            this.Name = "frmControlScreen";
            this.Text = SCREEN_NAME;
            ((System.ComponentModel.ISupportInitialize)this.picTeamLogoLeft).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.picTeamLogoRight).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.picScoreboardLogo).EndInit();
            this.ResumeLayout(false);

        }

        internal virtual PictureBox picTeamLogoLeft
        {
            get
            {
                return _picTeamLogoLeft;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _picTeamLogoLeft = value;
            }
        }

        internal virtual Label lblLeftScore
        {
            get
            {
                return _lblLeftScore;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblLeftScore = value;
            }
        }

        internal virtual LEDNumber lednLeftFouls
        {
            get
            {
                return _lednLeftFouls;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var handler1 = new EventHandler(HighlightElement_Leave);
                var handler2 = new EventHandler(HighlightElement_Enter);
                if (_lednLeftFouls is not null)
                {
                    _lednLeftFouls.Leave -= handler1;
                    _lednLeftFouls.Enter -= handler2;
                }

                _lednLeftFouls = value;
                if (_lednLeftFouls is not null)
                {
                    _lednLeftFouls.Leave += handler1;
                    _lednLeftFouls.Enter += handler2;
                }
            }
        }

        internal virtual Label lblLeftFouls
        {
            get
            {
                return _lblLeftFouls;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblLeftFouls = value;
            }
        }

        internal virtual Button btnLeftFoulsPlus1
        {
            get
            {
                return _btnLeftFoulsPlus1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler1 = btnLeftFoulsPlus1_Click;
                if (_btnLeftFoulsPlus1 is not null)
                {
                    _btnLeftFoulsPlus1.Click -= handler1;
                }

                _btnLeftFoulsPlus1 = value;
                if (_btnLeftFoulsPlus1 is not null)
                {
                    _btnLeftFoulsPlus1.Click += handler1;
                }
            }
        }

        internal virtual Button btnLeftFoulsMinus1
        {
            get
            {
                return _btnLeftFoulsMinus1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler1 = btnLeftFoulsMinus1_Click;
                if (_btnLeftFoulsMinus1 is not null)
                {
                    _btnLeftFoulsMinus1.Click -= handler1;
                }

                _btnLeftFoulsMinus1 = value;
                if (_btnLeftFoulsMinus1 is not null)
                {
                    _btnLeftFoulsMinus1.Click += handler1;
                }
            }
        }

        internal virtual LEDNumber lednLeftScore
        {
            get
            {
                return _lednLeftScore;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var handler1 = new EventHandler(HighlightElement_Leave);
                var handler2 = new EventHandler(HighlightElement_Enter);
                if (_lednLeftScore is not null)
                {
                    _lednLeftScore.Leave -= handler1;
                    _lednLeftScore.Enter -= handler2;
                }

                _lednLeftScore = value;
                if (_lednLeftScore is not null)
                {
                    _lednLeftScore.Leave += handler1;
                    _lednLeftScore.Enter += handler2;
                }
            }
        }

        internal virtual Button btnLeftScoreChangeValue2
        {
            get
            {
                return _btnLeftScoreChangeValue2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler1 = btnLeftScoreChangeValue2_Click;
                if (_btnLeftScoreChangeValue2 is not null)
                {
                    _btnLeftScoreChangeValue2.Click -= handler1;
                }

                _btnLeftScoreChangeValue2 = value;
                if (_btnLeftScoreChangeValue2 is not null)
                {
                    _btnLeftScoreChangeValue2.Click += handler1;
                }
            }
        }

        internal virtual Button btnLeftScoreChangeValue3
        {
            get
            {
                return _btnLeftScoreChangeValue3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler1 = btnLeftScoreChangeValue3_Click;
                if (_btnLeftScoreChangeValue3 is not null)
                {
                    _btnLeftScoreChangeValue3.Click -= handler1;
                }

                _btnLeftScoreChangeValue3 = value;
                if (_btnLeftScoreChangeValue3 is not null)
                {
                    _btnLeftScoreChangeValue3.Click += handler1;
                }
            }
        }

        internal virtual Button btnLeftScoreChangeValue1
        {
            get
            {
                return _btnLeftScoreChangeValue1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler1 = btnLeftScoreChangeValue1_Click;
                if (_btnLeftScoreChangeValue1 is not null)
                {
                    _btnLeftScoreChangeValue1.Click -= handler1;
                }

                _btnLeftScoreChangeValue1 = value;
                if (_btnLeftScoreChangeValue1 is not null)
                {
                    _btnLeftScoreChangeValue1.Click += handler1;
                }
            }
        }

        internal virtual Button btnLeftScoreChangeValue5
        {
            get
            {
                return _btnLeftScoreChangeValue5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler1 = btnLeftScoreChangeValue5_Click;
                if (_btnLeftScoreChangeValue5 is not null)
                {
                    _btnLeftScoreChangeValue5.Click -= handler1;
                }

                _btnLeftScoreChangeValue5 = value;
                if (_btnLeftScoreChangeValue5 is not null)
                {
                    _btnLeftScoreChangeValue5.Click += handler1;
                }
            }
        }

        internal virtual Label lblTeamNameLeft
        {
            get
            {
                return _lblTeamNameLeft;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblTeamNameLeft = value;
            }
        }

        internal virtual Label lblRightScore
        {
            get
            {
                return _lblRightScore;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblRightScore = value;
            }
        }

        internal virtual LEDNumber lednRightFouls
        {
            get
            {
                return _lednRightFouls;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var handler1 = new EventHandler(HighlightElement_Leave);
                var handler2 = new EventHandler(HighlightElement_Enter);
                if (_lednRightFouls is not null)
                {
                    _lednRightFouls.Leave -= handler1;
                    _lednRightFouls.Enter -= handler2;
                }

                _lednRightFouls = value;
                if (_lednRightFouls is not null)
                {
                    _lednRightFouls.Leave += handler1;
                    _lednRightFouls.Enter += handler2;
                }
            }
        }

        internal virtual Label lblRightFouls
        {
            get
            {
                return _lblRightFouls;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblRightFouls = value;
            }
        }

        internal virtual Button btnRightFoulsPlus1
        {
            get
            {
                return _btnRightFoulsPlus1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler1 = btnRightFoulsPlus1_Click;
                if (_btnRightFoulsPlus1 is not null)
                {
                    _btnRightFoulsPlus1.Click -= handler1;
                }

                _btnRightFoulsPlus1 = value;
                if (_btnRightFoulsPlus1 is not null)
                {
                    _btnRightFoulsPlus1.Click += handler1;
                }
            }
        }

        internal virtual Button btnRightFoulsMinus1
        {
            get
            {
                return _btnRightFoulsMinus1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler1 = btnRightFoulsMinus1_Click;
                if (_btnRightFoulsMinus1 is not null)
                {
                    _btnRightFoulsMinus1.Click -= handler1;
                }

                _btnRightFoulsMinus1 = value;
                if (_btnRightFoulsMinus1 is not null)
                {
                    _btnRightFoulsMinus1.Click += handler1;
                }
            }
        }

        internal virtual Label lblPeriod
        {
            get
            {
                return _lblPeriod;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblPeriod = value;
            }
        }

        internal virtual Label lblMainClockSource
        {
            get
            {
                return _lblMainClockSource;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblMainClockSource = value;
            }
        }

        internal virtual LEDNumber lednRightScore
        {
            get
            {
                return _lednRightScore;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var handler1 = new EventHandler(HighlightElement_Leave);
                var handler2 = new EventHandler(HighlightElement_Enter);
                if (_lednRightScore is not null)
                {
                    _lednRightScore.Leave -= handler1;
                    _lednRightScore.Enter -= handler2;
                }

                _lednRightScore = value;
                if (_lednRightScore is not null)
                {
                    _lednRightScore.Leave += handler1;
                    _lednRightScore.Enter += handler2;
                }
            }
        }

        internal virtual Label lblMainClockRunningState
        {
            get
            {
                return _lblMainClockRunningState;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblMainClockRunningState = value;
            }
        }

        internal virtual Button btnRightScoreChangeValue2
        {
            get
            {
                return _btnRightScoreChangeValue2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler1 = btnRightScoreChangeValue2_Click;
                if (_btnRightScoreChangeValue2 is not null)
                {
                    _btnRightScoreChangeValue2.Click -= handler1;
                }

                _btnRightScoreChangeValue2 = value;
                if (_btnRightScoreChangeValue2 is not null)
                {
                    _btnRightScoreChangeValue2.Click += handler1;
                }
            }
        }

        internal virtual LEDTime ledtMainClock
        {
            get
            {
                return _ledtMainClock;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var handler1 = new EventHandler(HighlightElement_Leave);
                var handler2 = new EventHandler(HighlightElement_Enter);
                if (_ledtMainClock is not null)
                {
                    _ledtMainClock.Leave -= handler1;
                    _ledtMainClock.Enter -= handler2;
                }

                _ledtMainClock = value;
                if (_ledtMainClock is not null)
                {
                    _ledtMainClock.Leave += handler1;
                    _ledtMainClock.Enter += handler2;
                }
            }
        }

        internal virtual Button btnRightScoreChangeValue3
        {
            get
            {
                return _btnRightScoreChangeValue3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler1 = btnRightScoreChangeValue3_Click;
                if (_btnRightScoreChangeValue3 is not null)
                {
                    _btnRightScoreChangeValue3.Click -= handler1;
                }

                _btnRightScoreChangeValue3 = value;
                if (_btnRightScoreChangeValue3 is not null)
                {
                    _btnRightScoreChangeValue3.Click += handler1;
                }
            }
        }

        internal virtual Button btnRightScoreChangeValue1
        {
            get
            {
                return _btnRightScoreChangeValue1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler1 = btnRightScoreChangeValue1_Click;
                if (_btnRightScoreChangeValue1 is not null)
                {
                    _btnRightScoreChangeValue1.Click -= handler1;
                }

                _btnRightScoreChangeValue1 = value;
                if (_btnRightScoreChangeValue1 is not null)
                {
                    _btnRightScoreChangeValue1.Click += handler1;
                }
            }
        }

        internal virtual LEDNumber lednPeriod
        {
            get
            {
                return _lednPeriod;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var handler1 = new EventHandler(HighlightElement_Leave);
                var handler2 = new EventHandler(HighlightElement_Enter);
                if (_lednPeriod is not null)
                {
                    _lednPeriod.Leave -= handler1;
                    _lednPeriod.Enter -= handler2;
                }

                _lednPeriod = value;
                if (_lednPeriod is not null)
                {
                    _lednPeriod.Leave += handler1;
                    _lednPeriod.Enter += handler2;
                }
            }
        }

        internal virtual Button btnRightScoreChangeValue5
        {
            get
            {
                return _btnRightScoreChangeValue5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler1 = btnRightScoreChangeValue5_Click;
                if (_btnRightScoreChangeValue5 is not null)
                {
                    _btnRightScoreChangeValue5.Click -= handler1;
                }

                _btnRightScoreChangeValue5 = value;
                if (_btnRightScoreChangeValue5 is not null)
                {
                    _btnRightScoreChangeValue5.Click += handler1;
                }
            }
        }

        internal virtual Button btnPeriodMinus1
        {
            get
            {
                return _btnPeriodMinus1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler1 = btnPeriodMinus1_Click;
                if (_btnPeriodMinus1 is not null)
                {
                    _btnPeriodMinus1.Click -= handler1;
                }

                _btnPeriodMinus1 = value;
                if (_btnPeriodMinus1 is not null)
                {
                    _btnPeriodMinus1.Click += handler1;
                }
            }
        }

        internal virtual Button btnPeriodPlus1
        {
            get
            {
                return _btnPeriodPlus1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler1 = btnPeriodPlus1_Click;
                if (_btnPeriodPlus1 is not null)
                {
                    _btnPeriodPlus1.Click -= handler1;
                }

                _btnPeriodPlus1 = value;
                if (_btnPeriodPlus1 is not null)
                {
                    _btnPeriodPlus1.Click += handler1;
                }
            }
        }

        internal virtual Button btnMainClockReset
        {
            get
            {
                return _btnMainClockReset;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler1 = btnMainClockReset_Click;
                if (_btnMainClockReset is not null)
                {
                    _btnMainClockReset.Click -= handler1;
                }

                _btnMainClockReset = value;
                if (_btnMainClockReset is not null)
                {
                    _btnMainClockReset.Click += handler1;
                }
            }
        }

        internal virtual Button btnSoundBuzzer
        {
            get
            {
                return _btnSoundBuzzer;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                MouseEventHandler handler1 = btnSoundBuzzer_MouseUp;
                MouseEventHandler handler2 = btnSoundBuzzer_MouseDown;
                if (_btnSoundBuzzer is not null)
                {
                    _btnSoundBuzzer.MouseUp -= handler1;
                    _btnSoundBuzzer.MouseDown -= handler2;
                }

                _btnSoundBuzzer = value;
                if (_btnSoundBuzzer is not null)
                {
                    _btnSoundBuzzer.MouseUp += handler1;
                    _btnSoundBuzzer.MouseDown += handler2;
                }
            }
        }

        internal virtual Button btnExit
        {
            get
            {
                return _btnExit;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler1 = btnExit_Click;
                if (_btnExit is not null)
                {
                    _btnExit.Click -= handler1;
                }

                _btnExit = value;
                if (_btnExit is not null)
                {
                    _btnExit.Click += handler1;
                }
            }
        }

        internal virtual Button btnNewGame
        {
            get
            {
                return _btnNewGame;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler1 = btnNewGame_Click;
                if (_btnNewGame is not null)
                {
                    _btnNewGame.Click -= handler1;
                }

                _btnNewGame = value;
                if (_btnNewGame is not null)
                {
                    _btnNewGame.Click += handler1;
                }
            }
        }

        internal virtual Label lblPossession
        {
            get
            {
                return _lblPossession;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblPossession = value;
            }
        }

        internal virtual Button btnPossessionNone
        {
            get
            {
                return _btnPossessionNone;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler1 = btnPossessionNone_Click;
                if (_btnPossessionNone is not null)
                {
                    _btnPossessionNone.Click -= handler1;
                }

                _btnPossessionNone = value;
                if (_btnPossessionNone is not null)
                {
                    _btnPossessionNone.Click += handler1;
                }
            }
        }

        internal virtual Label lblCreatedBy
        {
            get
            {
                return _lblCreatedBy;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblCreatedBy = value;
            }
        }

        internal virtual Button btnOptions
        {
            get
            {
                return _btnOptions;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler1 = btnOptions_Click;
                if (_btnOptions is not null)
                {
                    _btnOptions.Click -= handler1;
                }

                _btnOptions = value;
                if (_btnOptions is not null)
                {
                    _btnOptions.Click += handler1;
                }
            }
        }

        internal virtual Button btnHelp
        {
            get
            {
                return _btnHelp;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler1 = btnHelp_Click;
                if (_btnHelp is not null)
                {
                    _btnHelp.Click -= handler1;
                }

                _btnHelp = value;
                if (_btnHelp is not null)
                {
                    _btnHelp.Click += handler1;
                }
            }
        }

        internal virtual Button btnTimeout2
        {
            get
            {
                return _btnTimeout2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler1 = btnTimeout2_Click;
                if (_btnTimeout2 is not null)
                {
                    _btnTimeout2.Click -= handler1;
                }

                _btnTimeout2 = value;
                if (_btnTimeout2 is not null)
                {
                    _btnTimeout2.Click += handler1;
                }
            }
        }

        internal virtual Button btnTimeout1
        {
            get
            {
                return _btnTimeout1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler1 = btnTimeout1_Click;
                if (_btnTimeout1 is not null)
                {
                    _btnTimeout1.Click -= handler1;
                }

                _btnTimeout1 = value;
                if (_btnTimeout1 is not null)
                {
                    _btnTimeout1.Click += handler1;
                }
            }
        }

        internal virtual Button btnCorrection
        {
            get
            {
                return _btnCorrection;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler1 = btnCorrection_Click;
                if (_btnCorrection is not null)
                {
                    _btnCorrection.Click -= handler1;
                }

                _btnCorrection = value;
                if (_btnCorrection is not null)
                {
                    _btnCorrection.Click += handler1;
                }
            }
        }

        internal virtual Button btnMainClockToggleTimeOfDay
        {
            get
            {
                return _btnMainClockToggleTimeOfDay;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler1 = btnMainClockToggleTimeOfDay_Click;
                if (_btnMainClockToggleTimeOfDay is not null)
                {
                    _btnMainClockToggleTimeOfDay.Click -= handler1;
                }

                _btnMainClockToggleTimeOfDay = value;
                if (_btnMainClockToggleTimeOfDay is not null)
                {
                    _btnMainClockToggleTimeOfDay.Click += handler1;
                }
            }
        }

        internal virtual Label lblTeamNameRight
        {
            get
            {
                return _lblTeamNameRight;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblTeamNameRight = value;
            }
        }

        internal virtual PictureBox picTeamLogoRight
        {
            get
            {
                return _picTeamLogoRight;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _picTeamLogoRight = value;
            }
        }

        internal virtual ButtonTriangleContent btnPossessionLeft
        {
            get
            {
                return _btnPossessionLeft;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler1 = btnPossessionLeft_Click;
                if (_btnPossessionLeft is not null)
                {
                    _btnPossessionLeft.Click -= handler1;
                }

                _btnPossessionLeft = value;
                if (_btnPossessionLeft is not null)
                {
                    _btnPossessionLeft.Click += handler1;
                }
            }
        }

        internal virtual ButtonTriangleContent btnPossessionRight
        {
            get
            {
                return _btnPossessionRight;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler1 = btnPossessionRight_Click;
                if (_btnPossessionRight is not null)
                {
                    _btnPossessionRight.Click -= handler1;
                }

                _btnPossessionRight = value;
                if (_btnPossessionRight is not null)
                {
                    _btnPossessionRight.Click += handler1;
                }
            }
        }

        internal virtual VideoPlayerControl vpcVideoPlayerControl
        {
            get
            {
                return _vpcVideoPlayerControl;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                ConfigureClickedEventHandler handler1 = vpcVideoPlayerControl_ConfigureClicked;
                if (_vpcVideoPlayerControl is not null)
                {
                    _vpcVideoPlayerControl.ConfigureClicked -= handler1;
                }

                _vpcVideoPlayerControl = value;
                if (_vpcVideoPlayerControl is not null)
                {
                    _vpcVideoPlayerControl.ConfigureClicked += handler1;
                }
            }
        }

        internal virtual Button btnShowScoreboard
        {
            get
            {
                return _btnShowScoreboard;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler1 = btnShowScoreboard_Click;
                if (_btnShowScoreboard is not null)
                {
                    _btnShowScoreboard.Click -= handler1;
                }

                _btnShowScoreboard = value;
                if (_btnShowScoreboard is not null)
                {
                    _btnShowScoreboard.Click += handler1;
                }
            }
        }

        internal virtual Button btnResetTeamFouls
        {
            get
            {
                return _btnResetTeamFouls;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler1 = btnResetTeamFouls_Click;
                if (_btnResetTeamFouls is not null)
                {
                    _btnResetTeamFouls.Click -= handler1;
                }

                _btnResetTeamFouls = value;
                if (_btnResetTeamFouls is not null)
                {
                    _btnResetTeamFouls.Click += handler1;
                }
            }
        }

        internal virtual ContentDisplay cdTopDisplayContent
        {
            get
            {
                return _cdTopDisplayContent;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cdTopDisplayContent = value;
            }
        }

        internal virtual PictureBox picScoreboardLogo
        {
            get
            {
                return _picScoreboardLogo;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _picScoreboardLogo = value;
            }
        }

        internal virtual Button btnMainClockStart
        {
            get
            {
                return _btnMainClockStart;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler1 = btnMainClockStart_Click;
                if (_btnMainClockStart is not null)
                {
                    _btnMainClockStart.Click -= handler1;
                }

                _btnMainClockStart = value;
                if (_btnMainClockStart is not null)
                {
                    _btnMainClockStart.Click += handler1;
                }
            }
        }

        internal virtual Button btnMainClockStop
        {
            get
            {
                return _btnMainClockStop;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler1 = btnMainClockStop_Click;
                if (_btnMainClockStop is not null)
                {
                    _btnMainClockStop.Click -= handler1;
                }

                _btnMainClockStop = value;
                if (_btnMainClockStop is not null)
                {
                    _btnMainClockStop.Click += handler1;
                }
            }
        }

        internal virtual Highlight ctlHighlight
        {
            get
            {
                return _ctlHighlight;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ctlHighlight = value;
            }
        }

        internal virtual Button btnLeftScoreChangeValue4
        {
            get
            {
                return _btnLeftScoreChangeValue4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler1 = btnLeftScoreChangeValue4_Click;
                if (_btnLeftScoreChangeValue4 is not null)
                {
                    _btnLeftScoreChangeValue4.Click -= handler1;
                }

                _btnLeftScoreChangeValue4 = value;
                if (_btnLeftScoreChangeValue4 is not null)
                {
                    _btnLeftScoreChangeValue4.Click += handler1;
                }
            }
        }

        internal virtual Button btnRightScoreChangeValue4
        {
            get
            {
                return _btnRightScoreChangeValue4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler1 = btnRightScoreChangeValue4_Click;
                if (_btnRightScoreChangeValue4 is not null)
                {
                    _btnRightScoreChangeValue4.Click -= handler1;
                }

                _btnRightScoreChangeValue4 = value;
                if (_btnRightScoreChangeValue4 is not null)
                {
                    _btnRightScoreChangeValue4.Click += handler1;
                }
            }
        }
    }
}
