using Microsoft.VisualBasic;
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Strings = Microsoft.VisualBasic.Strings;

namespace Multisport_Scoreboard_Pro
{
    internal partial class frmOptions : System.Windows.Forms.Form
    {
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.ksPeriodClockReset = new MD.Options.KeySelect();
            this.psScoreboardLogo = new MD.Options.PictureSelect();
            this.chkShowIntroScreenAtStartup = new System.Windows.Forms.CheckBox();
            this.tcTabs = new System.Windows.Forms.TabControl();
            this.tabGameSetup = new System.Windows.Forms.TabPage();
            this.nsScoreChangeValue5 = new MD.Options.NumberSelect();
            this.nsScoreChangeValue4 = new MD.Options.NumberSelect();
            this.nsScoreChangeValue3 = new MD.Options.NumberSelect();
            this.nsScoreChangeValue2 = new MD.Options.NumberSelect();
            this.nsScoreChangeValue1 = new MD.Options.NumberSelect();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.lblScoreIncrement1Value = new System.Windows.Forms.Label();
            this.chkUsePeriod = new System.Windows.Forms.CheckBox();
            this.chkUseFouls = new System.Windows.Forms.CheckBox();
            this.chkUsePossession = new System.Windows.Forms.CheckBox();
            this.nsNumberOfRegularPeriodsInGame = new MD.Options.NumberSelect();
            this.tsTimeout2 = new MD.Options.TimeSelect2();
            this.tsTimeout1 = new MD.Options.TimeSelect2();
            this.tsPeriodLength = new MD.Options.TimeSelect2();
            this.cdsPeriodClockDirection = new MD.Options.ClockDirectionSelect();
            this.cboOvertimePeriodIndicator = new System.Windows.Forms.ComboBox();
            this.lblOvertimePeriodIndicator = new System.Windows.Forms.Label();
            this.lblNumberOfRegularPeriodsInGame = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.tabTeams = new System.Windows.Forms.TabPage();
            this.Button2 = new System.Windows.Forms.Button();
            this.Button1 = new System.Windows.Forms.Button();
            this.btnTeam2Import = new System.Windows.Forms.Button();
            this.btnTeam2Export = new System.Windows.Forms.Button();
            this.gbTeam2 = new System.Windows.Forms.GroupBox();
            this.tsTeamNameTeam2 = new MD.Options.TextSelect();
            this.psTeamLogoTeam2 = new MD.Options.PictureSelect();
            this.btnTeam1Import = new System.Windows.Forms.Button();
            this.btnTeam1Export = new System.Windows.Forms.Button();
            this.gbTeam1 = new System.Windows.Forms.GroupBox();
            this.tsTeamNameTeam1 = new MD.Options.TextSelect();
            this.psTeamLogoTeam1 = new MD.Options.PictureSelect();
            this.tabScreenConfiguration = new System.Windows.Forms.TabPage();
            this.tlpScreenConfiguration = new System.Windows.Forms.TableLayoutPanel();
            this.tlpScreenConfigurationMain = new System.Windows.Forms.TableLayoutPanel();
            this.gbBackgroundPictures = new System.Windows.Forms.GroupBox();
            this.psPictureBackgroundPictureDisplayScreen = new MD.Options.PictureSelect();
            this.tlpScreenConfigurationItems = new System.Windows.Forms.TableLayoutPanel();
            this.pnlScoreBanner = new System.Windows.Forms.Panel();
            this.btnResetScoreBannerWindowState = new System.Windows.Forms.Button();
            this.chkShowScoreBanner = new System.Windows.Forms.CheckBox();
            this.pssScreens = new MD.NetworkScoreboard.ProfileScreenSelector();
            this.tabVideos = new System.Windows.Forms.TabPage();
            this.chkVideosEnabled = new System.Windows.Forms.CheckBox();
            this.vpsVideoPlayer = new MD.OptionsModularUI.VideoPlayerSelect();
            this.tabKeys = new System.Windows.Forms.TabPage();
            this.lblScoreChangeValue5Details = new System.Windows.Forms.LinkLabel();
            this.lblScoreChangeValue3Details = new System.Windows.Forms.LinkLabel();
            this.lblScoreChangeValue2Details = new System.Windows.Forms.LinkLabel();
            this.lblScoreChangeValue1Details = new System.Windows.Forms.LinkLabel();
            this.ksTeam2ScoreChangeValue4 = new MD.Options.KeySelect();
            this.ksTeam1ScoreChangeValue4 = new MD.Options.KeySelect();
            this.lblScoreChangeValue4Details = new System.Windows.Forms.LinkLabel();
            this.ksShowCorrectionScreen = new MD.Options.KeySelect();
            this.ksResetTeamFouls = new MD.Options.KeySelect();
            this.ksPeriodClockStop = new MD.Options.KeySelect();
            this.ksPeriodClockStart = new MD.Options.KeySelect();
            this.btnKeysPrint = new System.Windows.Forms.Button();
            this.btnKeysReset = new System.Windows.Forms.Button();
            this.lblKeysOther = new System.Windows.Forms.Label();
            this.lblKeysPossession = new System.Windows.Forms.Label();
            this.lblKeysPeriod = new System.Windows.Forms.Label();
            this.lblKeysClock = new System.Windows.Forms.Label();
            this.lblKeysClick = new System.Windows.Forms.Label();
            this.lblKeysTeam2 = new System.Windows.Forms.Label();
            this.lblKeysTeam1 = new System.Windows.Forms.Label();
            this.ksTeam2FoulsMinus1 = new MD.Options.KeySelect();
            this.ksTeam2FoulsPlus1 = new MD.Options.KeySelect();
            this.ksTeam2ScoreChangeValue5 = new MD.Options.KeySelect();
            this.ksTeam2ScoreChangeValue3 = new MD.Options.KeySelect();
            this.ksTeam2ScoreChangeValue2 = new MD.Options.KeySelect();
            this.ksTeam2ScoreChangeValue1 = new MD.Options.KeySelect();
            this.ksTeam1FoulsMinus1 = new MD.Options.KeySelect();
            this.ksTeam1FoulsPlus1 = new MD.Options.KeySelect();
            this.ksTeam1ScoreChangeValue5 = new MD.Options.KeySelect();
            this.ksTeam1ScoreChangeValue3 = new MD.Options.KeySelect();
            this.ksTeam1ScoreChangeValue2 = new MD.Options.KeySelect();
            this.ksTeam1ScoreChangeValue1 = new MD.Options.KeySelect();
            this.ksShowScoreboard = new MD.Options.KeySelect();
            this.ksBuzzerSound = new MD.Options.KeySelect();
            this.ksNewGame = new MD.Options.KeySelect();
            this.ksClearValue = new MD.Options.KeySelect();
            this.ksPossessionNone = new MD.Options.KeySelect();
            this.ksPossessionTeam2 = new MD.Options.KeySelect();
            this.ksPossessionTeam1 = new MD.Options.KeySelect();
            this.ksPeriodMinus1 = new MD.Options.KeySelect();
            this.ksPeriodPlus1 = new MD.Options.KeySelect();
            this.ksShowGameClockTimeOfDay = new MD.Options.KeySelect();
            this.ksTimeout2 = new MD.Options.KeySelect();
            this.ksTimeout1 = new MD.Options.KeySelect();
            this.tabColors = new System.Windows.Forms.TabPage();
            this.nsSelectedElementDisplayScreenThickness = new MD.Options.NumberSelect();
            this.lblSelectedElementDisplayScreenThickness = new System.Windows.Forms.Label();
            this.csSelectedElementDisplayScreenColor = new MD.Options.ColorSelect();
            this.csColorPossessionOff = new MD.Options.ColorSelect();
            this.csColorTeam1Name = new MD.Options.ColorSelect();
            this.csColorTeam2Name = new MD.Options.ColorSelect();
            this.csColorPossessionOn = new MD.Options.ColorSelect();
            this.btnColorsReset = new System.Windows.Forms.Button();
            this.csColorFouls = new MD.Options.ColorSelect();
            this.csColorPeriod = new MD.Options.ColorSelect();
            this.csColorScores = new MD.Options.ColorSelect();
            this.csColorPeriodClock = new MD.Options.ColorSelect();
            this.csColorTextAndBorders = new MD.Options.ColorSelect();
            this.csColorNumberBackground = new MD.Options.ColorSelect();
            this.csColorBackground = new MD.Options.ColorSelect();
            this.chkSelectedElementDisplayScreenEnabled = new System.Windows.Forms.CheckBox();
            this.tabSounds = new System.Windows.Forms.TabPage();
            this.ssEndOfTimeout = new MD.Options.SoundSelect();
            this.ssEndOfPeriod = new MD.Options.SoundSelect();
            this.ssBuzzer = new MD.Options.SoundSelect();
            this.tabText = new System.Windows.Forms.TabPage();
            this.tsTextPeriodTime = new MD.Options.TextSelect();
            this.lblFonts = new System.Windows.Forms.Label();
            this.lblText = new System.Windows.Forms.Label();
            this.fsFontScoreboardTitle = new MD.OptionsModularUI.FontSelect();
            this.btnFontReset = new System.Windows.Forms.Button();
            this.fsFontOtherFieldHeaders = new MD.OptionsModularUI.FontSelect();
            this.fsFontTeam2 = new MD.OptionsModularUI.FontSelect();
            this.fsFontTeam1 = new MD.OptionsModularUI.FontSelect();
            this.btnTextReset = new System.Windows.Forms.Button();
            this.tsTextFouls = new MD.Options.TextSelect();
            this.tsTextScore = new MD.Options.TextSelect();
            this.tsTextPossession = new MD.Options.TextSelect();
            this.tsTextPeriod = new MD.Options.TextSelect();
            this.tabWebRemote = new System.Windows.Forms.TabPage();
            this.hrssWebRemote = new MD.HttpRemote2.HttpRemoteServerSelect();
            this.tabScoreBannerDisplay = new System.Windows.Forms.TabPage();
            this.ctlScoreBannerDisplaySettings = new MD.ScoreBanner.DisplaySettings();
            this.tabScoreBannerColors = new System.Windows.Forms.TabPage();
            this.tlpScoreBannerColors = new System.Windows.Forms.TableLayoutPanel();
            this.ctlScoreBannerColorSettings = new MD.ScoreBanner.ColorSettings();
            this.tabDataOutput = new System.Windows.Forms.TabPage();
            this.dosDataOutput = new MD.OptionsModularUI.DataOutputSelect();
            this.tabOther = new System.Windows.Forms.TabPage();
            this.lblOtherConfirm = new System.Windows.Forms.Label();
            this.chkConfirmCloseScoreboard = new System.Windows.Forms.CheckBox();
            this.chkConfirmResetTeamFouls = new System.Windows.Forms.CheckBox();
            this.chkConfirmPeriodTimeReset = new System.Windows.Forms.CheckBox();
            this.chkConfirmNewGame = new System.Windows.Forms.CheckBox();
            this.kdsKeyDebounce = new MD.OptionsModularUI.KeyDebounceSelect();
            this.psPictureTopRightPicture = new MD.Options.PictureSelect();
            this.psPictureTopLeftPicture = new MD.Options.PictureSelect();
            this.dtsDigitType = new MD.Options.DigitTypeSelect();
            this.cdsTopDisplayContent = new MD.OptionsModularUI.ContentDisplaySelect();
            this.ldNotices = new NoticeLog.LogDisplay();
            this.sfdTeam = new System.Windows.Forms.SaveFileDialog();
            this.ofdTeam = new System.Windows.Forms.OpenFileDialog();
            this.btnRegistration = new System.Windows.Forms.Button();
            this.btnUpgradeOptions = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.tcTabs.SuspendLayout();
            this.tabGameSetup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.nsScoreChangeValue5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nsScoreChangeValue4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nsScoreChangeValue3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nsScoreChangeValue2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nsScoreChangeValue1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nsNumberOfRegularPeriodsInGame).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.tsTimeout2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.tsTimeout1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.tsPeriodLength).BeginInit();
            this.tabTeams.SuspendLayout();
            this.gbTeam2.SuspendLayout();
            this.gbTeam1.SuspendLayout();
            this.tabScreenConfiguration.SuspendLayout();
            this.tlpScreenConfiguration.SuspendLayout();
            this.tlpScreenConfigurationMain.SuspendLayout();
            this.gbBackgroundPictures.SuspendLayout();
            this.tlpScreenConfigurationItems.SuspendLayout();
            this.pnlScoreBanner.SuspendLayout();
            this.tabVideos.SuspendLayout();
            this.tabKeys.SuspendLayout();
            this.tabColors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.nsSelectedElementDisplayScreenThickness).BeginInit();
            this.tabSounds.SuspendLayout();
            this.tabText.SuspendLayout();
            this.tabWebRemote.SuspendLayout();
            this.tabScoreBannerDisplay.SuspendLayout();
            this.tabScoreBannerColors.SuspendLayout();
            this.tlpScoreBannerColors.SuspendLayout();
            this.tabDataOutput.SuspendLayout();
            this.tabOther.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(718, 564);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(799, 564);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // ksPeriodClockReset
            // 
            this.ksPeriodClockReset.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksPeriodClockReset.BackColor = System.Drawing.Color.Transparent;
            this.ksPeriodClockReset.BackColorActive = System.Drawing.Color.Yellow;
            this.ksPeriodClockReset.BoxWidth = 100L;
            this.ksPeriodClockReset.KeyCode = System.Windows.Forms.Keys.None;
            this.ksPeriodClockReset.KeyLabel = "Reset period time:";
            this.ksPeriodClockReset.KeyName = null;
            this.ksPeriodClockReset.LabelWidth = 180L;
            this.ksPeriodClockReset.Location = new System.Drawing.Point(612, 125);
            this.ksPeriodClockReset.Name = "ksPeriodClockReset";
            this.ksPeriodClockReset.RemoveButtonVisible = true;
            this.ksPeriodClockReset.Size = new System.Drawing.Size(300, 20);
            this.ksPeriodClockReset.TabIndex = 16;
            // 
            // psScoreboardLogo
            // 
            this.psScoreboardLogo.BackColor = System.Drawing.Color.Transparent;
            this.psScoreboardLogo.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.psScoreboardLogo.ChangeButtonText = "Change";
            this.psScoreboardLogo.ClearButtonText = "Clear";
            this.psScoreboardLogo.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.psScoreboardLogo.Location = new System.Drawing.Point(471, 172);
            this.psScoreboardLogo.Name = "psScoreboardLogo";
            this.psScoreboardLogo.Picture = null;
            this.psScoreboardLogo.PictureLabel = "Scoreboard logo:";
            this.psScoreboardLogo.PictureSize = new System.Drawing.Size(75, 75);
            this.psScoreboardLogo.Size = new System.Drawing.Size(138, 91);
            this.psScoreboardLogo.TabIndex = 10;
            // 
            // chkShowIntroScreenAtStartup
            // 
            this.chkShowIntroScreenAtStartup.AutoSize = true;
            this.chkShowIntroScreenAtStartup.Location = new System.Drawing.Point(23, 472);
            this.chkShowIntroScreenAtStartup.Name = "chkShowIntroScreenAtStartup";
            this.chkShowIntroScreenAtStartup.Size = new System.Drawing.Size(158, 17);
            this.chkShowIntroScreenAtStartup.TabIndex = 7;
            this.chkShowIntroScreenAtStartup.Text = "Show intro screen at startup";
            this.chkShowIntroScreenAtStartup.UseVisualStyleBackColor = true;
            // 
            // tcTabs
            // 
            this.tcTabs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tcTabs.Controls.Add(this.tabGameSetup);
            this.tcTabs.Controls.Add(this.tabTeams);
            this.tcTabs.Controls.Add(this.tabScreenConfiguration);
            this.tcTabs.Controls.Add(this.tabVideos);
            this.tcTabs.Controls.Add(this.tabKeys);
            this.tcTabs.Controls.Add(this.tabColors);
            this.tcTabs.Controls.Add(this.tabSounds);
            this.tcTabs.Controls.Add(this.tabText);
            this.tcTabs.Controls.Add(this.tabWebRemote);
            this.tcTabs.Controls.Add(this.tabScoreBannerDisplay);
            this.tcTabs.Controls.Add(this.tabScoreBannerColors);
            this.tcTabs.Controls.Add(this.tabDataOutput);
            this.tcTabs.Controls.Add(this.tabOther);
            this.tcTabs.Location = new System.Drawing.Point(12, 12);
            this.tcTabs.Name = "tcTabs";
            this.tcTabs.SelectedIndex = 0;
            this.tcTabs.Size = new System.Drawing.Size(940, 546);
            this.tcTabs.TabIndex = 0;
            // 
            // tabGameSetup
            // 
            this.tabGameSetup.Controls.Add(this.nsScoreChangeValue5);
            this.tabGameSetup.Controls.Add(this.nsScoreChangeValue4);
            this.tabGameSetup.Controls.Add(this.nsScoreChangeValue3);
            this.tabGameSetup.Controls.Add(this.nsScoreChangeValue2);
            this.tabGameSetup.Controls.Add(this.nsScoreChangeValue1);
            this.tabGameSetup.Controls.Add(this.Label6);
            this.tabGameSetup.Controls.Add(this.Label2);
            this.tabGameSetup.Controls.Add(this.Label5);
            this.tabGameSetup.Controls.Add(this.Label1);
            this.tabGameSetup.Controls.Add(this.lblScoreIncrement1Value);
            this.tabGameSetup.Controls.Add(this.chkUsePeriod);
            this.tabGameSetup.Controls.Add(this.chkUseFouls);
            this.tabGameSetup.Controls.Add(this.chkUsePossession);
            this.tabGameSetup.Controls.Add(this.nsNumberOfRegularPeriodsInGame);
            this.tabGameSetup.Controls.Add(this.tsTimeout2);
            this.tabGameSetup.Controls.Add(this.tsTimeout1);
            this.tabGameSetup.Controls.Add(this.tsPeriodLength);
            this.tabGameSetup.Controls.Add(this.cdsPeriodClockDirection);
            this.tabGameSetup.Controls.Add(this.cboOvertimePeriodIndicator);
            this.tabGameSetup.Controls.Add(this.lblOvertimePeriodIndicator);
            this.tabGameSetup.Controls.Add(this.lblNumberOfRegularPeriodsInGame);
            this.tabGameSetup.Controls.Add(this.Label3);
            this.tabGameSetup.Controls.Add(this.Label4);
            this.tabGameSetup.Location = new System.Drawing.Point(4, 22);
            this.tabGameSetup.Name = "tabGameSetup";
            this.tabGameSetup.Padding = new System.Windows.Forms.Padding(3);
            this.tabGameSetup.Size = new System.Drawing.Size(932, 520);
            this.tabGameSetup.TabIndex = 8;
            this.tabGameSetup.Text = "Game Setup";
            this.tabGameSetup.UseVisualStyleBackColor = true;
            // 
            // nsScoreChangeValue5
            // 
            this.nsScoreChangeValue5.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.nsScoreChangeValue5.BoxFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.nsScoreChangeValue5.BoxWidth = 25;
            this.nsScoreChangeValue5.ButtonWidth = 20;
            this.nsScoreChangeValue5.ButtonWidthAutoSize = true;
            this.nsScoreChangeValue5.CanClear = false;
            this.nsScoreChangeValue5.DecimalPlaces = 0;
            this.nsScoreChangeValue5.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.nsScoreChangeValue5.InterceptArrowKeys = true;
            this.nsScoreChangeValue5.IsEmpty = false;
            this.nsScoreChangeValue5.Location = new System.Drawing.Point(746, 210);
            this.nsScoreChangeValue5.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.nsScoreChangeValue5.Minimum = new decimal(new int[] { 9, 0, 0, unchecked((int)(0x80000000)) });
            this.nsScoreChangeValue5.Name = "nsScoreChangeValue5";
            this.nsScoreChangeValue5.ReadOnly = false;
            this.nsScoreChangeValue5.ShowClearButton = false;
            this.nsScoreChangeValue5.Size = new System.Drawing.Size(65, 20);
            this.nsScoreChangeValue5.TabIndex = 10;
            this.nsScoreChangeValue5.TextAlign = HorizontalAlignment.Left;
            this.nsScoreChangeValue5.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nsScoreChangeValue5.ValueString = "1";
            // 
            // nsScoreChangeValue4
            // 
            this.nsScoreChangeValue4.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.nsScoreChangeValue4.BoxFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.nsScoreChangeValue4.BoxWidth = 25;
            this.nsScoreChangeValue4.ButtonWidth = 20;
            this.nsScoreChangeValue4.ButtonWidthAutoSize = true;
            this.nsScoreChangeValue4.CanClear = false;
            this.nsScoreChangeValue4.DecimalPlaces = 0;
            this.nsScoreChangeValue4.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.nsScoreChangeValue4.InterceptArrowKeys = true;
            this.nsScoreChangeValue4.IsEmpty = false;
            this.nsScoreChangeValue4.Location = new System.Drawing.Point(746, 184);
            this.nsScoreChangeValue4.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.nsScoreChangeValue4.Minimum = new decimal(new int[] { 9, 0, 0, unchecked((int)(0x80000000)) });
            this.nsScoreChangeValue4.Name = "nsScoreChangeValue4";
            this.nsScoreChangeValue4.ReadOnly = false;
            this.nsScoreChangeValue4.ShowClearButton = false;
            this.nsScoreChangeValue4.Size = new System.Drawing.Size(65, 20);
            this.nsScoreChangeValue4.TabIndex = 9;
            this.nsScoreChangeValue4.TextAlign = HorizontalAlignment.Left;
            this.nsScoreChangeValue4.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nsScoreChangeValue4.ValueString = "1";
            // 
            // nsScoreChangeValue3
            // 
            this.nsScoreChangeValue3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.nsScoreChangeValue3.BoxFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.nsScoreChangeValue3.BoxWidth = 25;
            this.nsScoreChangeValue3.ButtonWidth = 20;
            this.nsScoreChangeValue3.ButtonWidthAutoSize = true;
            this.nsScoreChangeValue3.CanClear = false;
            this.nsScoreChangeValue3.DecimalPlaces = 0;
            this.nsScoreChangeValue3.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.nsScoreChangeValue3.InterceptArrowKeys = true;
            this.nsScoreChangeValue3.IsEmpty = false;
            this.nsScoreChangeValue3.Location = new System.Drawing.Point(746, 158);
            this.nsScoreChangeValue3.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.nsScoreChangeValue3.Minimum = new decimal(new int[] { 9, 0, 0, unchecked((int)(0x80000000)) });
            this.nsScoreChangeValue3.Name = "nsScoreChangeValue3";
            this.nsScoreChangeValue3.ReadOnly = false;
            this.nsScoreChangeValue3.ShowClearButton = false;
            this.nsScoreChangeValue3.Size = new System.Drawing.Size(65, 20);
            this.nsScoreChangeValue3.TabIndex = 8;
            this.nsScoreChangeValue3.TextAlign = HorizontalAlignment.Left;
            this.nsScoreChangeValue3.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nsScoreChangeValue3.ValueString = "1";
            // 
            // nsScoreChangeValue2
            // 
            this.nsScoreChangeValue2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.nsScoreChangeValue2.BoxFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.nsScoreChangeValue2.BoxWidth = 25;
            this.nsScoreChangeValue2.ButtonWidth = 20;
            this.nsScoreChangeValue2.ButtonWidthAutoSize = true;
            this.nsScoreChangeValue2.CanClear = false;
            this.nsScoreChangeValue2.DecimalPlaces = 0;
            this.nsScoreChangeValue2.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.nsScoreChangeValue2.InterceptArrowKeys = true;
            this.nsScoreChangeValue2.IsEmpty = false;
            this.nsScoreChangeValue2.Location = new System.Drawing.Point(746, 132);
            this.nsScoreChangeValue2.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.nsScoreChangeValue2.Minimum = new decimal(new int[] { 9, 0, 0, unchecked((int)(0x80000000)) });
            this.nsScoreChangeValue2.Name = "nsScoreChangeValue2";
            this.nsScoreChangeValue2.ReadOnly = false;
            this.nsScoreChangeValue2.ShowClearButton = false;
            this.nsScoreChangeValue2.Size = new System.Drawing.Size(65, 20);
            this.nsScoreChangeValue2.TabIndex = 7;
            this.nsScoreChangeValue2.TextAlign = HorizontalAlignment.Left;
            this.nsScoreChangeValue2.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nsScoreChangeValue2.ValueString = "1";
            // 
            // nsScoreChangeValue1
            // 
            this.nsScoreChangeValue1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.nsScoreChangeValue1.BoxFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.nsScoreChangeValue1.BoxWidth = 25;
            this.nsScoreChangeValue1.ButtonWidth = 20;
            this.nsScoreChangeValue1.ButtonWidthAutoSize = true;
            this.nsScoreChangeValue1.CanClear = false;
            this.nsScoreChangeValue1.DecimalPlaces = 0;
            this.nsScoreChangeValue1.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.nsScoreChangeValue1.InterceptArrowKeys = true;
            this.nsScoreChangeValue1.IsEmpty = false;
            this.nsScoreChangeValue1.Location = new System.Drawing.Point(746, 106);
            this.nsScoreChangeValue1.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.nsScoreChangeValue1.Minimum = new decimal(new int[] { 9, 0, 0, unchecked((int)(0x80000000)) });
            this.nsScoreChangeValue1.Name = "nsScoreChangeValue1";
            this.nsScoreChangeValue1.ReadOnly = false;
            this.nsScoreChangeValue1.ShowClearButton = false;
            this.nsScoreChangeValue1.Size = new System.Drawing.Size(65, 20);
            this.nsScoreChangeValue1.TabIndex = 6;
            this.nsScoreChangeValue1.TextAlign = HorizontalAlignment.Left;
            this.nsScoreChangeValue1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nsScoreChangeValue1.ValueString = "1";
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Label6.Location = new System.Drawing.Point(570, 214);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(170, 13);
            this.Label6.TabIndex = 25;
            this.Label6.Text = "Score change amount #5 (-9 to 9):";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Label2.Location = new System.Drawing.Point(570, 136);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(170, 13);
            this.Label2.TabIndex = 23;
            this.Label2.Text = "Score change amount #2 (-9 to 9):";
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Label5.Location = new System.Drawing.Point(570, 110);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(170, 13);
            this.Label5.TabIndex = 21;
            this.Label5.Text = "Score change amount #1 (-9 to 9):";
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Label1.Location = new System.Drawing.Point(570, 188);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(170, 13);
            this.Label1.TabIndex = 19;
            this.Label1.Text = "Score change amount #4 (-9 to 9):";
            // 
            // lblScoreIncrement1Value
            // 
            this.lblScoreIncrement1Value.AutoSize = true;
            this.lblScoreIncrement1Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblScoreIncrement1Value.Location = new System.Drawing.Point(570, 162);
            this.lblScoreIncrement1Value.Name = "lblScoreIncrement1Value";
            this.lblScoreIncrement1Value.Size = new System.Drawing.Size(170, 13);
            this.lblScoreIncrement1Value.TabIndex = 17;
            this.lblScoreIncrement1Value.Text = "Score change amount #3 (-9 to 9):";
            // 
            // chkUsePeriod
            // 
            this.chkUsePeriod.AutoSize = true;
            this.chkUsePeriod.Location = new System.Drawing.Point(573, 321);
            this.chkUsePeriod.Name = "chkUsePeriod";
            this.chkUsePeriod.Size = new System.Drawing.Size(77, 17);
            this.chkUsePeriod.TabIndex = 13;
            this.chkUsePeriod.Text = "Use period";
            this.chkUsePeriod.UseVisualStyleBackColor = true;
            // 
            // chkUseFouls
            // 
            this.chkUseFouls.AutoSize = true;
            this.chkUseFouls.Location = new System.Drawing.Point(573, 298);
            this.chkUseFouls.Name = "chkUseFouls";
            this.chkUseFouls.Size = new System.Drawing.Size(70, 17);
            this.chkUseFouls.TabIndex = 12;
            this.chkUseFouls.Text = "Use fouls";
            this.chkUseFouls.UseVisualStyleBackColor = true;
            // 
            // chkUsePossession
            // 
            this.chkUsePossession.AutoSize = true;
            this.chkUsePossession.Location = new System.Drawing.Point(573, 275);
            this.chkUsePossession.Name = "chkUsePossession";
            this.chkUsePossession.Size = new System.Drawing.Size(100, 17);
            this.chkUsePossession.TabIndex = 11;
            this.chkUsePossession.Text = "Use possession";
            this.chkUsePossession.UseVisualStyleBackColor = true;
            // 
            // nsNumberOfRegularPeriodsInGame
            // 
            this.nsNumberOfRegularPeriodsInGame.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.nsNumberOfRegularPeriodsInGame.BoxFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.nsNumberOfRegularPeriodsInGame.BoxWidth = 25;
            this.nsNumberOfRegularPeriodsInGame.ButtonWidth = 20;
            this.nsNumberOfRegularPeriodsInGame.ButtonWidthAutoSize = true;
            this.nsNumberOfRegularPeriodsInGame.CanClear = false;
            this.nsNumberOfRegularPeriodsInGame.DecimalPlaces = 0;
            this.nsNumberOfRegularPeriodsInGame.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.nsNumberOfRegularPeriodsInGame.InterceptArrowKeys = true;
            this.nsNumberOfRegularPeriodsInGame.IsEmpty = false;
            this.nsNumberOfRegularPeriodsInGame.Location = new System.Drawing.Point(308, 290);
            this.nsNumberOfRegularPeriodsInGame.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.nsNumberOfRegularPeriodsInGame.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nsNumberOfRegularPeriodsInGame.Name = "nsNumberOfRegularPeriodsInGame";
            this.nsNumberOfRegularPeriodsInGame.ReadOnly = false;
            this.nsNumberOfRegularPeriodsInGame.ShowClearButton = false;
            this.nsNumberOfRegularPeriodsInGame.Size = new System.Drawing.Size(65, 20);
            this.nsNumberOfRegularPeriodsInGame.TabIndex = 4;
            this.nsNumberOfRegularPeriodsInGame.TextAlign = HorizontalAlignment.Left;
            this.nsNumberOfRegularPeriodsInGame.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nsNumberOfRegularPeriodsInGame.ValueString = "1";
            // 
            // tsTimeout2
            // 
            this.tsTimeout2.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.tsTimeout2.BackColor = System.Drawing.Color.Transparent;
            this.tsTimeout2.BoxWidthHours = 30L;
            this.tsTimeout2.BoxWidthMinutes = 25L;
            this.tsTimeout2.BoxWidthSeconds = 25L;
            this.tsTimeout2.ButtonWidth = 20;
            this.tsTimeout2.ButtonWidthAutoSize = false;
            this.tsTimeout2.CanClear = false;
            this.tsTimeout2.IsEmpty = false;
            this.tsTimeout2.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tsTimeout2.LabelWidth = 130L;
            this.tsTimeout2.Location = new System.Drawing.Point(125, 162);
            this.tsTimeout2.MaxHours = 0L;
            this.tsTimeout2.MaxMinutes = 99L;
            this.tsTimeout2.MaxSeconds = new decimal(new int[] { 59, 0, 0, 0 });
            this.tsTimeout2.MinHours = 0L;
            this.tsTimeout2.MinMinutes = 0L;
            this.tsTimeout2.MinSeconds = new decimal(new int[] { 0, 0, 0, 0 });
            this.tsTimeout2.Name = "tsTimeout2";
            this.tsTimeout2.SecondsDecimals = 0;
            this.tsTimeout2.ShowClearButton = false;
            this.tsTimeout2.Size = new System.Drawing.Size(270, 20);
            this.tsTimeout2.TabIndex = 2;
            this.tsTimeout2.Time = System.TimeSpan.Parse("00:00:00");
            this.tsTimeout2.TimeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.tsTimeout2.TimeLabel = "Timeout 2 duration:";
            // 
            // tsTimeout1
            // 
            this.tsTimeout1.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.tsTimeout1.BackColor = System.Drawing.Color.Transparent;
            this.tsTimeout1.BoxWidthHours = 30L;
            this.tsTimeout1.BoxWidthMinutes = 25L;
            this.tsTimeout1.BoxWidthSeconds = 25L;
            this.tsTimeout1.ButtonWidth = 20;
            this.tsTimeout1.ButtonWidthAutoSize = false;
            this.tsTimeout1.CanClear = false;
            this.tsTimeout1.IsEmpty = false;
            this.tsTimeout1.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tsTimeout1.LabelWidth = 130L;
            this.tsTimeout1.Location = new System.Drawing.Point(125, 136);
            this.tsTimeout1.MaxHours = 0L;
            this.tsTimeout1.MaxMinutes = 99L;
            this.tsTimeout1.MaxSeconds = new decimal(new int[] { 59, 0, 0, 0 });
            this.tsTimeout1.MinHours = 0L;
            this.tsTimeout1.MinMinutes = 0L;
            this.tsTimeout1.MinSeconds = new decimal(new int[] { 0, 0, 0, 0 });
            this.tsTimeout1.Name = "tsTimeout1";
            this.tsTimeout1.SecondsDecimals = 0;
            this.tsTimeout1.ShowClearButton = false;
            this.tsTimeout1.Size = new System.Drawing.Size(270, 20);
            this.tsTimeout1.TabIndex = 1;
            this.tsTimeout1.Time = System.TimeSpan.Parse("00:00:00");
            this.tsTimeout1.TimeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.tsTimeout1.TimeLabel = "Timeout 1 duration:";
            // 
            // tsPeriodLength
            // 
            this.tsPeriodLength.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.tsPeriodLength.BackColor = System.Drawing.Color.Transparent;
            this.tsPeriodLength.BoxWidthHours = 30L;
            this.tsPeriodLength.BoxWidthMinutes = 25L;
            this.tsPeriodLength.BoxWidthSeconds = 25L;
            this.tsPeriodLength.ButtonWidth = 20;
            this.tsPeriodLength.ButtonWidthAutoSize = false;
            this.tsPeriodLength.CanClear = false;
            this.tsPeriodLength.IsEmpty = false;
            this.tsPeriodLength.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tsPeriodLength.LabelWidth = 130L;
            this.tsPeriodLength.Location = new System.Drawing.Point(125, 110);
            this.tsPeriodLength.MaxHours = 0L;
            this.tsPeriodLength.MaxMinutes = 99L;
            this.tsPeriodLength.MaxSeconds = new decimal(new int[] { 59, 0, 0, 0 });
            this.tsPeriodLength.MinHours = 0L;
            this.tsPeriodLength.MinMinutes = 0L;
            this.tsPeriodLength.MinSeconds = new decimal(new int[] { 0, 0, 0, 0 });
            this.tsPeriodLength.Name = "tsPeriodLength";
            this.tsPeriodLength.SecondsDecimals = 0;
            this.tsPeriodLength.ShowClearButton = false;
            this.tsPeriodLength.Size = new System.Drawing.Size(270, 20);
            this.tsPeriodLength.TabIndex = 0;
            this.tsPeriodLength.Time = System.TimeSpan.Parse("00:00:00");
            this.tsPeriodLength.TimeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.tsPeriodLength.TimeLabel = "Period time duration:";
            // 
            // cdsPeriodClockDirection
            // 
            this.cdsPeriodClockDirection.BackColor = System.Drawing.Color.Transparent;
            this.cdsPeriodClockDirection.BoxWidth = 70L;
            this.cdsPeriodClockDirection.ClockDirectionLabel = "Period time direction:";
            this.cdsPeriodClockDirection.ClockDirectionSetting = MD.Timing.TimeKeeper.CountDirectionEnum.Down;
            this.cdsPeriodClockDirection.LabelWidth = 140L;
            this.cdsPeriodClockDirection.Location = new System.Drawing.Point(125, 224);
            this.cdsPeriodClockDirection.Name = "cdsPeriodClockDirection";
            this.cdsPeriodClockDirection.Size = new System.Drawing.Size(210, 21);
            this.cdsPeriodClockDirection.TabIndex = 3;
            // 
            // cboOvertimePeriodIndicator
            // 
            this.cboOvertimePeriodIndicator.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboOvertimePeriodIndicator.FormattingEnabled = true;
            this.cboOvertimePeriodIndicator.Items.AddRange(new object[] { "A", "b", "C", "c", "d", "E", "F", "g", "H", "h", "I", "i", "J", "L", "o", "P", "S", "U", "u", "y", "-" });
            this.cboOvertimePeriodIndicator.Location = new System.Drawing.Point(255, 318);
            this.cboOvertimePeriodIndicator.Name = "cboOvertimePeriodIndicator";
            this.cboOvertimePeriodIndicator.Size = new System.Drawing.Size(47, 21);
            this.cboOvertimePeriodIndicator.TabIndex = 5;
            // 
            // lblOvertimePeriodIndicator
            // 
            this.lblOvertimePeriodIndicator.AutoSize = true;
            this.lblOvertimePeriodIndicator.Location = new System.Drawing.Point(122, 321);
            this.lblOvertimePeriodIndicator.Name = "lblOvertimePeriodIndicator";
            this.lblOvertimePeriodIndicator.Size = new System.Drawing.Size(127, 13);
            this.lblOvertimePeriodIndicator.TabIndex = 6;
            this.lblOvertimePeriodIndicator.Text = "Overtime period indicator:";
            // 
            // lblNumberOfRegularPeriodsInGame
            // 
            this.lblNumberOfRegularPeriodsInGame.AutoSize = true;
            this.lblNumberOfRegularPeriodsInGame.Location = new System.Drawing.Point(122, 294);
            this.lblNumberOfRegularPeriodsInGame.Name = "lblNumberOfRegularPeriodsInGame";
            this.lblNumberOfRegularPeriodsInGame.Size = new System.Drawing.Size(180, 13);
            this.lblNumberOfRegularPeriodsInGame.TabIndex = 4;
            this.lblNumberOfRegularPeriodsInGame.Text = "Number of regular periods in a game:";
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.Label3.Location = new System.Drawing.Point(262, 94);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(51, 13);
            this.Label3.TabIndex = 0;
            this.Label3.Text = "Minutes";
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.Label4.Location = new System.Drawing.Point(335, 94);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(56, 13);
            this.Label4.TabIndex = 1;
            this.Label4.Text = "Seconds";
            // 
            // tabTeams
            // 
            this.tabTeams.Controls.Add(this.Button2);
            this.tabTeams.Controls.Add(this.Button1);
            this.tabTeams.Controls.Add(this.btnTeam2Import);
            this.tabTeams.Controls.Add(this.btnTeam2Export);
            this.tabTeams.Controls.Add(this.gbTeam2);
            this.tabTeams.Controls.Add(this.btnTeam1Import);
            this.tabTeams.Controls.Add(this.btnTeam1Export);
            this.tabTeams.Controls.Add(this.gbTeam1);
            this.tabTeams.Location = new System.Drawing.Point(4, 22);
            this.tabTeams.Name = "tabTeams";
            this.tabTeams.Size = new System.Drawing.Size(932, 520);
            this.tabTeams.TabIndex = 6;
            this.tabTeams.Text = "Teams";
            this.tabTeams.UseVisualStyleBackColor = true;
            // 
            // Button2
            // 
            this.Button2.Image = Multisport_Scoreboard_Pro.My.Resources.Resources.file_export;
            this.Button2.Location = new System.Drawing.Point(327, 29);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(23, 23);
            this.Button2.TabIndex = 6;
            this.Button2.UseVisualStyleBackColor = true;
            this.Button2.Visible = false;
            // 
            // Button1
            // 
            this.Button1.Image = Multisport_Scoreboard_Pro.My.Resources.Resources.file_import;
            this.Button1.Location = new System.Drawing.Point(356, 29);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(23, 23);
            this.Button1.TabIndex = 7;
            this.Button1.UseVisualStyleBackColor = true;
            this.Button1.Visible = false;
            // 
            // btnTeam2Import
            // 
            this.btnTeam2Import.Location = new System.Drawing.Point(685, 70);
            this.btnTeam2Import.Name = "btnTeam2Import";
            this.btnTeam2Import.Size = new System.Drawing.Size(56, 23);
            this.btnTeam2Import.TabIndex = 5;
            this.btnTeam2Import.Text = "Import";
            this.btnTeam2Import.UseVisualStyleBackColor = true;
            // 
            // btnTeam2Export
            // 
            this.btnTeam2Export.Location = new System.Drawing.Point(624, 70);
            this.btnTeam2Export.Name = "btnTeam2Export";
            this.btnTeam2Export.Size = new System.Drawing.Size(56, 23);
            this.btnTeam2Export.TabIndex = 4;
            this.btnTeam2Export.Text = "Export";
            this.btnTeam2Export.UseVisualStyleBackColor = true;
            // 
            // gbTeam2
            // 
            this.gbTeam2.Controls.Add(this.tsTeamNameTeam2);
            this.gbTeam2.Controls.Add(this.psTeamLogoTeam2);
            this.gbTeam2.Location = new System.Drawing.Point(536, 75);
            this.gbTeam2.Name = "gbTeam2";
            this.gbTeam2.Size = new System.Drawing.Size(222, 216);
            this.gbTeam2.TabIndex = 3;
            this.gbTeam2.TabStop = false;
            this.gbTeam2.Text = "Team 2:";
            // 
            // tsTeamNameTeam2
            // 
            this.tsTeamNameTeam2.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.tsTeamNameTeam2.BackColor = System.Drawing.Color.Transparent;
            this.tsTeamNameTeam2.BoxFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.tsTeamNameTeam2.BoxWidth = 100L;
            this.tsTeamNameTeam2.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tsTeamNameTeam2.LabelWidth = 80L;
            this.tsTeamNameTeam2.Location = new System.Drawing.Point(17, 32);
            this.tsTeamNameTeam2.MaxLength = 24;
            this.tsTeamNameTeam2.Name = "tsTeamNameTeam2";
            this.tsTeamNameTeam2.SelectionLength = 0;
            this.tsTeamNameTeam2.SelectionStart = 0;
            this.tsTeamNameTeam2.Size = new System.Drawing.Size(180, 20);
            this.tsTeamNameTeam2.TabIndex = 0;
            this.tsTeamNameTeam2.Text = null;
            this.tsTeamNameTeam2.TextLabel = "Team name:";
            this.tsTeamNameTeam2.UseSystemPasswordChar = false;
            // 
            // psTeamLogoTeam2
            // 
            this.psTeamLogoTeam2.BackColor = System.Drawing.Color.Transparent;
            this.psTeamLogoTeam2.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.psTeamLogoTeam2.ChangeButtonText = "Change";
            this.psTeamLogoTeam2.ClearButtonText = "Clear";
            this.psTeamLogoTeam2.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.psTeamLogoTeam2.Location = new System.Drawing.Point(17, 58);
            this.psTeamLogoTeam2.Name = "psTeamLogoTeam2";
            this.psTeamLogoTeam2.Picture = null;
            this.psTeamLogoTeam2.PictureLabel = "Logo:";
            this.psTeamLogoTeam2.PictureSize = new System.Drawing.Size(125, 125);
            this.psTeamLogoTeam2.Size = new System.Drawing.Size(188, 141);
            this.psTeamLogoTeam2.TabIndex = 1;
            // 
            // btnTeam1Import
            // 
            this.btnTeam1Import.Location = new System.Drawing.Point(323, 70);
            this.btnTeam1Import.Name = "btnTeam1Import";
            this.btnTeam1Import.Size = new System.Drawing.Size(56, 23);
            this.btnTeam1Import.TabIndex = 2;
            this.btnTeam1Import.Text = "Import";
            this.btnTeam1Import.UseVisualStyleBackColor = true;
            // 
            // btnTeam1Export
            // 
            this.btnTeam1Export.Location = new System.Drawing.Point(262, 70);
            this.btnTeam1Export.Name = "btnTeam1Export";
            this.btnTeam1Export.Size = new System.Drawing.Size(56, 23);
            this.btnTeam1Export.TabIndex = 1;
            this.btnTeam1Export.Text = "Export";
            this.btnTeam1Export.UseVisualStyleBackColor = true;
            // 
            // gbTeam1
            // 
            this.gbTeam1.Controls.Add(this.tsTeamNameTeam1);
            this.gbTeam1.Controls.Add(this.psTeamLogoTeam1);
            this.gbTeam1.Location = new System.Drawing.Point(174, 75);
            this.gbTeam1.Name = "gbTeam1";
            this.gbTeam1.Size = new System.Drawing.Size(222, 216);
            this.gbTeam1.TabIndex = 0;
            this.gbTeam1.TabStop = false;
            this.gbTeam1.Text = "Team1:";
            // 
            // tsTeamNameTeam1
            // 
            this.tsTeamNameTeam1.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.tsTeamNameTeam1.BackColor = System.Drawing.Color.Transparent;
            this.tsTeamNameTeam1.BoxFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.tsTeamNameTeam1.BoxWidth = 100L;
            this.tsTeamNameTeam1.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tsTeamNameTeam1.LabelWidth = 80L;
            this.tsTeamNameTeam1.Location = new System.Drawing.Point(17, 32);
            this.tsTeamNameTeam1.MaxLength = 24;
            this.tsTeamNameTeam1.Name = "tsTeamNameTeam1";
            this.tsTeamNameTeam1.SelectionLength = 0;
            this.tsTeamNameTeam1.SelectionStart = 0;
            this.tsTeamNameTeam1.Size = new System.Drawing.Size(180, 20);
            this.tsTeamNameTeam1.TabIndex = 0;
            this.tsTeamNameTeam1.Text = null;
            this.tsTeamNameTeam1.TextLabel = "Team name:";
            this.tsTeamNameTeam1.UseSystemPasswordChar = false;
            // 
            // psTeamLogoTeam1
            // 
            this.psTeamLogoTeam1.BackColor = System.Drawing.Color.Transparent;
            this.psTeamLogoTeam1.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.psTeamLogoTeam1.ChangeButtonText = "Change";
            this.psTeamLogoTeam1.ClearButtonText = "Clear";
            this.psTeamLogoTeam1.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.psTeamLogoTeam1.Location = new System.Drawing.Point(17, 58);
            this.psTeamLogoTeam1.Name = "psTeamLogoTeam1";
            this.psTeamLogoTeam1.Picture = null;
            this.psTeamLogoTeam1.PictureLabel = "Logo:";
            this.psTeamLogoTeam1.PictureSize = new System.Drawing.Size(125, 125);
            this.psTeamLogoTeam1.Size = new System.Drawing.Size(188, 141);
            this.psTeamLogoTeam1.TabIndex = 1;
            // 
            // tabScreenConfiguration
            // 
            this.tabScreenConfiguration.Controls.Add(this.tlpScreenConfiguration);
            this.tabScreenConfiguration.Location = new System.Drawing.Point(4, 22);
            this.tabScreenConfiguration.Name = "tabScreenConfiguration";
            this.tabScreenConfiguration.Size = new System.Drawing.Size(932, 520);
            this.tabScreenConfiguration.TabIndex = 3;
            this.tabScreenConfiguration.Text = "Screen Configuration";
            this.tabScreenConfiguration.UseVisualStyleBackColor = true;
            // 
            // tlpScreenConfiguration
            // 
            this.tlpScreenConfiguration.ColumnCount = 1;
            this.tlpScreenConfiguration.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 100.0f));
            this.tlpScreenConfiguration.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20.0f));
            this.tlpScreenConfiguration.Controls.Add(this.tlpScreenConfigurationMain, 0, 0);
            this.tlpScreenConfiguration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpScreenConfiguration.Location = new System.Drawing.Point(0, 0);
            this.tlpScreenConfiguration.Name = "tlpScreenConfiguration";
            this.tlpScreenConfiguration.RowCount = 1;
            this.tlpScreenConfiguration.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 100.0f));
            this.tlpScreenConfiguration.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Absolute, 74.0f));
            this.tlpScreenConfiguration.Size = new System.Drawing.Size(932, 520);
            this.tlpScreenConfiguration.TabIndex = 0;
            // 
            // tlpScreenConfigurationMain
            // 
            this.tlpScreenConfigurationMain.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tlpScreenConfigurationMain.AutoSize = true;
            this.tlpScreenConfigurationMain.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tlpScreenConfigurationMain.ColumnCount = 1;
            this.tlpScreenConfigurationMain.ColumnStyles.Add(new ColumnStyle());
            this.tlpScreenConfigurationMain.Controls.Add(this.gbBackgroundPictures, 0, 1);
            this.tlpScreenConfigurationMain.Controls.Add(this.tlpScreenConfigurationItems, 0, 0);
            this.tlpScreenConfigurationMain.Location = new System.Drawing.Point(318, 0);
            this.tlpScreenConfigurationMain.Margin = new System.Windows.Forms.Padding(0);
            this.tlpScreenConfigurationMain.Name = "tlpScreenConfigurationMain";
            this.tlpScreenConfigurationMain.RowCount = 2;
            this.tlpScreenConfigurationMain.RowStyles.Add(new RowStyle());
            this.tlpScreenConfigurationMain.RowStyles.Add(new RowStyle());
            this.tlpScreenConfigurationMain.Size = new System.Drawing.Size(295, 341);
            this.tlpScreenConfigurationMain.TabIndex = 0;
            // 
            // gbBackgroundPictures
            // 
            this.gbBackgroundPictures.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.gbBackgroundPictures.Controls.Add(this.psPictureBackgroundPictureDisplayScreen);
            this.gbBackgroundPictures.Location = new System.Drawing.Point(62, 205);
            this.gbBackgroundPictures.Margin = new System.Windows.Forms.Padding(0, 30, 0, 0);
            this.gbBackgroundPictures.Name = "gbBackgroundPictures";
            this.gbBackgroundPictures.Size = new System.Drawing.Size(170, 136);
            this.gbBackgroundPictures.TabIndex = 1;
            this.gbBackgroundPictures.TabStop = false;
            this.gbBackgroundPictures.Text = "Screen background pictures:";
            // 
            // psPictureBackgroundPictureDisplayScreen
            // 
            this.psPictureBackgroundPictureDisplayScreen.BackColor = System.Drawing.Color.Transparent;
            this.psPictureBackgroundPictureDisplayScreen.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.psPictureBackgroundPictureDisplayScreen.ChangeButtonText = "Change";
            this.psPictureBackgroundPictureDisplayScreen.ClearButtonText = "Clear";
            this.psPictureBackgroundPictureDisplayScreen.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.psPictureBackgroundPictureDisplayScreen.Location = new System.Drawing.Point(15, 30);
            this.psPictureBackgroundPictureDisplayScreen.Name = "psPictureBackgroundPictureDisplayScreen";
            this.psPictureBackgroundPictureDisplayScreen.Picture = null;
            this.psPictureBackgroundPictureDisplayScreen.PictureLabel = "Display Screen:";
            this.psPictureBackgroundPictureDisplayScreen.PictureSize = new System.Drawing.Size(75, 75);
            this.psPictureBackgroundPictureDisplayScreen.Size = new System.Drawing.Size(138, 91);
            this.psPictureBackgroundPictureDisplayScreen.TabIndex = 0;
            // 
            // tlpScreenConfigurationItems
            // 
            this.tlpScreenConfigurationItems.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tlpScreenConfigurationItems.AutoSize = true;
            this.tlpScreenConfigurationItems.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tlpScreenConfigurationItems.ColumnCount = 1;
            this.tlpScreenConfigurationItems.ColumnStyles.Add(new ColumnStyle());
            this.tlpScreenConfigurationItems.Controls.Add(this.pnlScoreBanner, 0, 1);
            this.tlpScreenConfigurationItems.Controls.Add(this.pssScreens, 0, 0);
            this.tlpScreenConfigurationItems.Location = new System.Drawing.Point(3, 3);
            this.tlpScreenConfigurationItems.Name = "tlpScreenConfigurationItems";
            this.tlpScreenConfigurationItems.RowCount = 2;
            this.tlpScreenConfigurationItems.RowStyles.Add(new RowStyle());
            this.tlpScreenConfigurationItems.RowStyles.Add(new RowStyle());
            this.tlpScreenConfigurationItems.Size = new System.Drawing.Size(289, 169);
            this.tlpScreenConfigurationItems.TabIndex = 0;
            // 
            // pnlScoreBanner
            // 
            this.pnlScoreBanner.AutoSize = true;
            this.pnlScoreBanner.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.pnlScoreBanner.Controls.Add(this.btnResetScoreBannerWindowState);
            this.pnlScoreBanner.Controls.Add(this.chkShowScoreBanner);
            this.pnlScoreBanner.Location = new System.Drawing.Point(3, 143);
            this.pnlScoreBanner.Name = "pnlScoreBanner";
            this.pnlScoreBanner.Size = new System.Drawing.Size(283, 23);
            this.pnlScoreBanner.TabIndex = 1;
            // 
            // btnResetScoreBannerWindowState
            // 
            this.btnResetScoreBannerWindowState.Location = new System.Drawing.Point(158, 0);
            this.btnResetScoreBannerWindowState.Margin = new System.Windows.Forms.Padding(0);
            this.btnResetScoreBannerWindowState.Name = "btnResetScoreBannerWindowState";
            this.btnResetScoreBannerWindowState.Size = new System.Drawing.Size(125, 23);
            this.btnResetScoreBannerWindowState.TabIndex = 1;
            this.btnResetScoreBannerWindowState.Text = "Reset Size/Position";
            this.btnResetScoreBannerWindowState.UseVisualStyleBackColor = true;
            // 
            // chkShowScoreBanner
            // 
            this.chkShowScoreBanner.AutoSize = true;
            this.chkShowScoreBanner.Location = new System.Drawing.Point(0, 4);
            this.chkShowScoreBanner.Margin = new System.Windows.Forms.Padding(0);
            this.chkShowScoreBanner.Name = "chkShowScoreBanner";
            this.chkShowScoreBanner.Size = new System.Drawing.Size(158, 17);
            this.chkShowScoreBanner.TabIndex = 0;
            this.chkShowScoreBanner.Text = "Show Score Banner Screen";
            this.chkShowScoreBanner.UseVisualStyleBackColor = true;
            // 
            // pssScreens
            // 
            this.pssScreens.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.pssScreens.Location = new System.Drawing.Point(3, 20);
            this.pssScreens.Margin = new System.Windows.Forms.Padding(3, 20, 3, 20);
            this.pssScreens.Name = "pssScreens";
            this.pssScreens.ScreenSetupLinkVisible = true;
            this.pssScreens.Size = new System.Drawing.Size(100, 100);
            this.pssScreens.TabIndex = 0;
            // 
            // tabVideos
            // 
            this.tabVideos.Controls.Add(this.chkVideosEnabled);
            this.tabVideos.Controls.Add(this.vpsVideoPlayer);
            this.tabVideos.Location = new System.Drawing.Point(4, 22);
            this.tabVideos.Name = "tabVideos";
            this.tabVideos.Size = new System.Drawing.Size(932, 520);
            this.tabVideos.TabIndex = 7;
            this.tabVideos.Text = "Videos";
            this.tabVideos.UseVisualStyleBackColor = true;
            // 
            // chkVideosEnabled
            // 
            this.chkVideosEnabled.AutoSize = true;
            this.chkVideosEnabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.chkVideosEnabled.Location = new System.Drawing.Point(279, 31);
            this.chkVideosEnabled.Name = "chkVideosEnabled";
            this.chkVideosEnabled.Size = new System.Drawing.Size(106, 17);
            this.chkVideosEnabled.TabIndex = 0;
            this.chkVideosEnabled.Text = "Enable videos";
            this.chkVideosEnabled.UseVisualStyleBackColor = true;
            // 
            // vpsVideoPlayer
            // 
            this.vpsVideoPlayer.BackColor = System.Drawing.Color.Transparent;
            this.vpsVideoPlayer.Location = new System.Drawing.Point(309, 65);
            this.vpsVideoPlayer.Name = "vpsVideoPlayer";
            this.vpsVideoPlayer.Options = null;
            this.vpsVideoPlayer.ProgramName = null;
            this.vpsVideoPlayer.Size = new System.Drawing.Size(314, 369);
            this.vpsVideoPlayer.TabIndex = 1;
            // 
            // tabKeys
            // 
            this.tabKeys.Controls.Add(this.lblScoreChangeValue5Details);
            this.tabKeys.Controls.Add(this.lblScoreChangeValue3Details);
            this.tabKeys.Controls.Add(this.lblScoreChangeValue2Details);
            this.tabKeys.Controls.Add(this.lblScoreChangeValue1Details);
            this.tabKeys.Controls.Add(this.ksTeam2ScoreChangeValue4);
            this.tabKeys.Controls.Add(this.ksTeam1ScoreChangeValue4);
            this.tabKeys.Controls.Add(this.lblScoreChangeValue4Details);
            this.tabKeys.Controls.Add(this.ksShowCorrectionScreen);
            this.tabKeys.Controls.Add(this.ksResetTeamFouls);
            this.tabKeys.Controls.Add(this.ksPeriodClockStop);
            this.tabKeys.Controls.Add(this.ksPeriodClockStart);
            this.tabKeys.Controls.Add(this.btnKeysPrint);
            this.tabKeys.Controls.Add(this.btnKeysReset);
            this.tabKeys.Controls.Add(this.lblKeysOther);
            this.tabKeys.Controls.Add(this.lblKeysPossession);
            this.tabKeys.Controls.Add(this.lblKeysPeriod);
            this.tabKeys.Controls.Add(this.lblKeysClock);
            this.tabKeys.Controls.Add(this.lblKeysClick);
            this.tabKeys.Controls.Add(this.lblKeysTeam2);
            this.tabKeys.Controls.Add(this.lblKeysTeam1);
            this.tabKeys.Controls.Add(this.ksTeam2FoulsMinus1);
            this.tabKeys.Controls.Add(this.ksTeam2FoulsPlus1);
            this.tabKeys.Controls.Add(this.ksTeam2ScoreChangeValue5);
            this.tabKeys.Controls.Add(this.ksTeam2ScoreChangeValue3);
            this.tabKeys.Controls.Add(this.ksTeam2ScoreChangeValue2);
            this.tabKeys.Controls.Add(this.ksTeam2ScoreChangeValue1);
            this.tabKeys.Controls.Add(this.ksTeam1FoulsMinus1);
            this.tabKeys.Controls.Add(this.ksTeam1FoulsPlus1);
            this.tabKeys.Controls.Add(this.ksTeam1ScoreChangeValue5);
            this.tabKeys.Controls.Add(this.ksTeam1ScoreChangeValue3);
            this.tabKeys.Controls.Add(this.ksTeam1ScoreChangeValue2);
            this.tabKeys.Controls.Add(this.ksTeam1ScoreChangeValue1);
            this.tabKeys.Controls.Add(this.ksShowScoreboard);
            this.tabKeys.Controls.Add(this.ksBuzzerSound);
            this.tabKeys.Controls.Add(this.ksNewGame);
            this.tabKeys.Controls.Add(this.ksClearValue);
            this.tabKeys.Controls.Add(this.ksPossessionNone);
            this.tabKeys.Controls.Add(this.ksPossessionTeam2);
            this.tabKeys.Controls.Add(this.ksPossessionTeam1);
            this.tabKeys.Controls.Add(this.ksPeriodMinus1);
            this.tabKeys.Controls.Add(this.ksPeriodPlus1);
            this.tabKeys.Controls.Add(this.ksShowGameClockTimeOfDay);
            this.tabKeys.Controls.Add(this.ksTimeout2);
            this.tabKeys.Controls.Add(this.ksTimeout1);
            this.tabKeys.Controls.Add(this.ksPeriodClockReset);
            this.tabKeys.Location = new System.Drawing.Point(4, 22);
            this.tabKeys.Name = "tabKeys";
            this.tabKeys.Padding = new System.Windows.Forms.Padding(3);
            this.tabKeys.Size = new System.Drawing.Size(932, 520);
            this.tabKeys.TabIndex = 0;
            this.tabKeys.Text = "Keys";
            this.tabKeys.UseVisualStyleBackColor = true;
            // 
            // lblScoreChangeValue5Details
            // 
            this.lblScoreChangeValue5Details.AutoSize = true;
            this.lblScoreChangeValue5Details.LinkArea = new System.Windows.Forms.LinkArea(3, 7);
            this.lblScoreChangeValue5Details.Location = new System.Drawing.Point(242, 179);
            this.lblScoreChangeValue5Details.Name = "lblScoreChangeValue5Details";
            this.lblScoreChangeValue5Details.Size = new System.Drawing.Size(66, 17);
            this.lblScoreChangeValue5Details.TabIndex = 45;
            this.lblScoreChangeValue5Details.TabStop = true;
            this.lblScoreChangeValue5Details.Text = "<- Details ->";
            this.lblScoreChangeValue5Details.UseCompatibleTextRendering = true;
            // 
            // lblScoreChangeValue3Details
            // 
            this.lblScoreChangeValue3Details.AutoSize = true;
            this.lblScoreChangeValue3Details.LinkArea = new System.Windows.Forms.LinkArea(3, 7);
            this.lblScoreChangeValue3Details.Location = new System.Drawing.Point(242, 127);
            this.lblScoreChangeValue3Details.Name = "lblScoreChangeValue3Details";
            this.lblScoreChangeValue3Details.Size = new System.Drawing.Size(66, 17);
            this.lblScoreChangeValue3Details.TabIndex = 44;
            this.lblScoreChangeValue3Details.TabStop = true;
            this.lblScoreChangeValue3Details.Text = "<- Details ->";
            this.lblScoreChangeValue3Details.UseCompatibleTextRendering = true;
            // 
            // lblScoreChangeValue2Details
            // 
            this.lblScoreChangeValue2Details.AutoSize = true;
            this.lblScoreChangeValue2Details.LinkArea = new System.Windows.Forms.LinkArea(3, 7);
            this.lblScoreChangeValue2Details.Location = new System.Drawing.Point(242, 101);
            this.lblScoreChangeValue2Details.Name = "lblScoreChangeValue2Details";
            this.lblScoreChangeValue2Details.Size = new System.Drawing.Size(66, 17);
            this.lblScoreChangeValue2Details.TabIndex = 43;
            this.lblScoreChangeValue2Details.TabStop = true;
            this.lblScoreChangeValue2Details.Text = "<- Details ->";
            this.lblScoreChangeValue2Details.UseCompatibleTextRendering = true;
            // 
            // lblScoreChangeValue1Details
            // 
            this.lblScoreChangeValue1Details.AutoSize = true;
            this.lblScoreChangeValue1Details.LinkArea = new System.Windows.Forms.LinkArea(3, 7);
            this.lblScoreChangeValue1Details.Location = new System.Drawing.Point(242, 75);
            this.lblScoreChangeValue1Details.Name = "lblScoreChangeValue1Details";
            this.lblScoreChangeValue1Details.Size = new System.Drawing.Size(66, 17);
            this.lblScoreChangeValue1Details.TabIndex = 42;
            this.lblScoreChangeValue1Details.TabStop = true;
            this.lblScoreChangeValue1Details.Text = "<- Details ->";
            this.lblScoreChangeValue1Details.UseCompatibleTextRendering = true;
            // 
            // ksTeam2ScoreChangeValue4
            // 
            this.ksTeam2ScoreChangeValue4.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksTeam2ScoreChangeValue4.BackColor = System.Drawing.Color.Transparent;
            this.ksTeam2ScoreChangeValue4.BackColorActive = System.Drawing.Color.Yellow;
            this.ksTeam2ScoreChangeValue4.BoxWidth = 100L;
            this.ksTeam2ScoreChangeValue4.KeyCode = System.Windows.Forms.Keys.None;
            this.ksTeam2ScoreChangeValue4.KeyLabel = "Score +3:";
            this.ksTeam2ScoreChangeValue4.KeyName = null;
            this.ksTeam2ScoreChangeValue4.LabelWidth = 90L;
            this.ksTeam2ScoreChangeValue4.Location = new System.Drawing.Point(316, 151);
            this.ksTeam2ScoreChangeValue4.Name = "ksTeam2ScoreChangeValue4";
            this.ksTeam2ScoreChangeValue4.RemoveButtonVisible = true;
            this.ksTeam2ScoreChangeValue4.Size = new System.Drawing.Size(210, 20);
            this.ksTeam2ScoreChangeValue4.TabIndex = 10;
            // 
            // ksTeam1ScoreChangeValue4
            // 
            this.ksTeam1ScoreChangeValue4.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksTeam1ScoreChangeValue4.BackColor = System.Drawing.Color.Transparent;
            this.ksTeam1ScoreChangeValue4.BackColorActive = System.Drawing.Color.Yellow;
            this.ksTeam1ScoreChangeValue4.BoxWidth = 100L;
            this.ksTeam1ScoreChangeValue4.KeyCode = System.Windows.Forms.Keys.None;
            this.ksTeam1ScoreChangeValue4.KeyLabel = "Score +3:";
            this.ksTeam1ScoreChangeValue4.KeyName = null;
            this.ksTeam1ScoreChangeValue4.LabelWidth = 90L;
            this.ksTeam1ScoreChangeValue4.Location = new System.Drawing.Point(20, 151);
            this.ksTeam1ScoreChangeValue4.Name = "ksTeam1ScoreChangeValue4";
            this.ksTeam1ScoreChangeValue4.RemoveButtonVisible = true;
            this.ksTeam1ScoreChangeValue4.Size = new System.Drawing.Size(210, 20);
            this.ksTeam1ScoreChangeValue4.TabIndex = 3;
            // 
            // lblScoreChangeValue4Details
            // 
            this.lblScoreChangeValue4Details.AutoSize = true;
            this.lblScoreChangeValue4Details.LinkArea = new System.Windows.Forms.LinkArea(3, 7);
            this.lblScoreChangeValue4Details.Location = new System.Drawing.Point(242, 153);
            this.lblScoreChangeValue4Details.Name = "lblScoreChangeValue4Details";
            this.lblScoreChangeValue4Details.Size = new System.Drawing.Size(66, 17);
            this.lblScoreChangeValue4Details.TabIndex = 39;
            this.lblScoreChangeValue4Details.TabStop = true;
            this.lblScoreChangeValue4Details.Text = "<- Details ->";
            this.lblScoreChangeValue4Details.UseCompatibleTextRendering = true;
            // 
            // ksShowCorrectionScreen
            // 
            this.ksShowCorrectionScreen.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksShowCorrectionScreen.BackColor = System.Drawing.Color.Transparent;
            this.ksShowCorrectionScreen.BackColorActive = System.Drawing.Color.Yellow;
            this.ksShowCorrectionScreen.BoxWidth = 100L;
            this.ksShowCorrectionScreen.KeyCode = System.Windows.Forms.Keys.None;
            this.ksShowCorrectionScreen.KeyLabel = "Show Correction Screen:";
            this.ksShowCorrectionScreen.KeyName = null;
            this.ksShowCorrectionScreen.LabelWidth = 160L;
            this.ksShowCorrectionScreen.Location = new System.Drawing.Point(632, 423);
            this.ksShowCorrectionScreen.Name = "ksShowCorrectionScreen";
            this.ksShowCorrectionScreen.RemoveButtonVisible = true;
            this.ksShowCorrectionScreen.Size = new System.Drawing.Size(280, 20);
            this.ksShowCorrectionScreen.TabIndex = 30;
            // 
            // ksResetTeamFouls
            // 
            this.ksResetTeamFouls.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksResetTeamFouls.BackColor = System.Drawing.Color.Transparent;
            this.ksResetTeamFouls.BackColorActive = System.Drawing.Color.Yellow;
            this.ksResetTeamFouls.BoxWidth = 100L;
            this.ksResetTeamFouls.KeyCode = System.Windows.Forms.Keys.None;
            this.ksResetTeamFouls.KeyLabel = "Reset team fouls:";
            this.ksResetTeamFouls.KeyName = null;
            this.ksResetTeamFouls.LabelWidth = 160L;
            this.ksResetTeamFouls.Location = new System.Drawing.Point(632, 345);
            this.ksResetTeamFouls.Name = "ksResetTeamFouls";
            this.ksResetTeamFouls.RemoveButtonVisible = true;
            this.ksResetTeamFouls.Size = new System.Drawing.Size(280, 20);
            this.ksResetTeamFouls.TabIndex = 27;
            // 
            // ksPeriodClockStop
            // 
            this.ksPeriodClockStop.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksPeriodClockStop.BackColor = System.Drawing.Color.Transparent;
            this.ksPeriodClockStop.BackColorActive = System.Drawing.Color.Yellow;
            this.ksPeriodClockStop.BoxWidth = 100L;
            this.ksPeriodClockStop.KeyCode = System.Windows.Forms.Keys.None;
            this.ksPeriodClockStop.KeyLabel = "Stop period time:";
            this.ksPeriodClockStop.KeyName = null;
            this.ksPeriodClockStop.LabelWidth = 180L;
            this.ksPeriodClockStop.Location = new System.Drawing.Point(612, 99);
            this.ksPeriodClockStop.Name = "ksPeriodClockStop";
            this.ksPeriodClockStop.RemoveButtonVisible = true;
            this.ksPeriodClockStop.Size = new System.Drawing.Size(300, 20);
            this.ksPeriodClockStop.TabIndex = 15;
            // 
            // ksPeriodClockStart
            // 
            this.ksPeriodClockStart.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksPeriodClockStart.BackColor = System.Drawing.Color.Transparent;
            this.ksPeriodClockStart.BackColorActive = System.Drawing.Color.Yellow;
            this.ksPeriodClockStart.BoxWidth = 100L;
            this.ksPeriodClockStart.KeyCode = System.Windows.Forms.Keys.None;
            this.ksPeriodClockStart.KeyLabel = "Start period time:";
            this.ksPeriodClockStart.KeyName = null;
            this.ksPeriodClockStart.LabelWidth = 180L;
            this.ksPeriodClockStart.Location = new System.Drawing.Point(612, 73);
            this.ksPeriodClockStart.Name = "ksPeriodClockStart";
            this.ksPeriodClockStart.RemoveButtonVisible = true;
            this.ksPeriodClockStart.Size = new System.Drawing.Size(300, 20);
            this.ksPeriodClockStart.TabIndex = 14;
            // 
            // btnKeysPrint
            // 
            this.btnKeysPrint.Location = new System.Drawing.Point(20, 478);
            this.btnKeysPrint.Name = "btnKeysPrint";
            this.btnKeysPrint.Size = new System.Drawing.Size(100, 23);
            this.btnKeysPrint.TabIndex = 31;
            this.btnKeysPrint.Text = "Print Keys";
            this.btnKeysPrint.UseVisualStyleBackColor = true;
            // 
            // btnKeysReset
            // 
            this.btnKeysReset.Location = new System.Drawing.Point(812, 478);
            this.btnKeysReset.Name = "btnKeysReset";
            this.btnKeysReset.Size = new System.Drawing.Size(100, 23);
            this.btnKeysReset.TabIndex = 32;
            this.btnKeysReset.Text = "Reset All Keys";
            this.btnKeysReset.UseVisualStyleBackColor = true;
            // 
            // lblKeysOther
            // 
            this.lblKeysOther.AutoSize = true;
            this.lblKeysOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.lblKeysOther.Location = new System.Drawing.Point(725, 262);
            this.lblKeysOther.Name = "lblKeysOther";
            this.lblKeysOther.Size = new System.Drawing.Size(54, 20);
            this.lblKeysOther.TabIndex = 38;
            this.lblKeysOther.Text = "Other";
            // 
            // lblKeysPossession
            // 
            this.lblKeysPossession.AutoSize = true;
            this.lblKeysPossession.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.lblKeysPossession.Location = new System.Drawing.Point(75, 288);
            this.lblKeysPossession.Name = "lblKeysPossession";
            this.lblKeysPossession.Size = new System.Drawing.Size(100, 20);
            this.lblKeysPossession.TabIndex = 34;
            this.lblKeysPossession.Text = "Possession";
            // 
            // lblKeysPeriod
            // 
            this.lblKeysPeriod.AutoSize = true;
            this.lblKeysPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.lblKeysPeriod.Location = new System.Drawing.Point(391, 288);
            this.lblKeysPeriod.Name = "lblKeysPeriod";
            this.lblKeysPeriod.Size = new System.Drawing.Size(60, 20);
            this.lblKeysPeriod.TabIndex = 31;
            this.lblKeysPeriod.Text = "Period";
            // 
            // lblKeysClock
            // 
            this.lblKeysClock.AutoSize = true;
            this.lblKeysClock.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.lblKeysClock.Location = new System.Drawing.Point(736, 42);
            this.lblKeysClock.Name = "lblKeysClock";
            this.lblKeysClock.Size = new System.Drawing.Size(96, 20);
            this.lblKeysClock.TabIndex = 19;
            this.lblKeysClock.Text = "Main Clock";
            // 
            // lblKeysClick
            // 
            this.lblKeysClick.AutoSize = true;
            this.lblKeysClick.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblKeysClick.Location = new System.Drawing.Point(375, 18);
            this.lblKeysClick.Name = "lblKeysClick";
            this.lblKeysClick.Size = new System.Drawing.Size(182, 13);
            this.lblKeysClick.TabIndex = 0;
            this.lblKeysClick.Text = "Click on current key to change";
            // 
            // lblKeysTeam2
            // 
            this.lblKeysTeam2.AutoSize = true;
            this.lblKeysTeam2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.lblKeysTeam2.Location = new System.Drawing.Point(387, 42);
            this.lblKeysTeam2.Name = "lblKeysTeam2";
            this.lblKeysTeam2.Size = new System.Drawing.Size(68, 20);
            this.lblKeysTeam2.TabIndex = 10;
            this.lblKeysTeam2.Text = "Team 2";
            // 
            // lblKeysTeam1
            // 
            this.lblKeysTeam1.AutoSize = true;
            this.lblKeysTeam1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.lblKeysTeam1.Location = new System.Drawing.Point(91, 42);
            this.lblKeysTeam1.Name = "lblKeysTeam1";
            this.lblKeysTeam1.Size = new System.Drawing.Size(68, 20);
            this.lblKeysTeam1.TabIndex = 1;
            this.lblKeysTeam1.Text = "Team 1";
            // 
            // ksTeam2FoulsMinus1
            // 
            this.ksTeam2FoulsMinus1.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksTeam2FoulsMinus1.BackColor = System.Drawing.Color.Transparent;
            this.ksTeam2FoulsMinus1.BackColorActive = System.Drawing.Color.Yellow;
            this.ksTeam2FoulsMinus1.BoxWidth = 100L;
            this.ksTeam2FoulsMinus1.KeyCode = System.Windows.Forms.Keys.None;
            this.ksTeam2FoulsMinus1.KeyLabel = "Fouls -1:";
            this.ksTeam2FoulsMinus1.KeyName = null;
            this.ksTeam2FoulsMinus1.LabelWidth = 90L;
            this.ksTeam2FoulsMinus1.Location = new System.Drawing.Point(316, 229);
            this.ksTeam2FoulsMinus1.Name = "ksTeam2FoulsMinus1";
            this.ksTeam2FoulsMinus1.RemoveButtonVisible = true;
            this.ksTeam2FoulsMinus1.Size = new System.Drawing.Size(210, 20);
            this.ksTeam2FoulsMinus1.TabIndex = 13;
            // 
            // ksTeam2FoulsPlus1
            // 
            this.ksTeam2FoulsPlus1.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksTeam2FoulsPlus1.BackColor = System.Drawing.Color.Transparent;
            this.ksTeam2FoulsPlus1.BackColorActive = System.Drawing.Color.Yellow;
            this.ksTeam2FoulsPlus1.BoxWidth = 100L;
            this.ksTeam2FoulsPlus1.KeyCode = System.Windows.Forms.Keys.None;
            this.ksTeam2FoulsPlus1.KeyLabel = "Fouls +1:";
            this.ksTeam2FoulsPlus1.KeyName = null;
            this.ksTeam2FoulsPlus1.LabelWidth = 90L;
            this.ksTeam2FoulsPlus1.Location = new System.Drawing.Point(316, 203);
            this.ksTeam2FoulsPlus1.Name = "ksTeam2FoulsPlus1";
            this.ksTeam2FoulsPlus1.RemoveButtonVisible = true;
            this.ksTeam2FoulsPlus1.Size = new System.Drawing.Size(210, 20);
            this.ksTeam2FoulsPlus1.TabIndex = 12;
            // 
            // ksTeam2ScoreChangeValue5
            // 
            this.ksTeam2ScoreChangeValue5.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksTeam2ScoreChangeValue5.BackColor = System.Drawing.Color.Transparent;
            this.ksTeam2ScoreChangeValue5.BackColorActive = System.Drawing.Color.Yellow;
            this.ksTeam2ScoreChangeValue5.BoxWidth = 100L;
            this.ksTeam2ScoreChangeValue5.KeyCode = System.Windows.Forms.Keys.None;
            this.ksTeam2ScoreChangeValue5.KeyLabel = "Score -1:";
            this.ksTeam2ScoreChangeValue5.KeyName = null;
            this.ksTeam2ScoreChangeValue5.LabelWidth = 90L;
            this.ksTeam2ScoreChangeValue5.Location = new System.Drawing.Point(316, 177);
            this.ksTeam2ScoreChangeValue5.Name = "ksTeam2ScoreChangeValue5";
            this.ksTeam2ScoreChangeValue5.RemoveButtonVisible = true;
            this.ksTeam2ScoreChangeValue5.Size = new System.Drawing.Size(210, 20);
            this.ksTeam2ScoreChangeValue5.TabIndex = 11;
            // 
            // ksTeam2ScoreChangeValue3
            // 
            this.ksTeam2ScoreChangeValue3.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksTeam2ScoreChangeValue3.BackColor = System.Drawing.Color.Transparent;
            this.ksTeam2ScoreChangeValue3.BackColorActive = System.Drawing.Color.Yellow;
            this.ksTeam2ScoreChangeValue3.BoxWidth = 100L;
            this.ksTeam2ScoreChangeValue3.KeyCode = System.Windows.Forms.Keys.None;
            this.ksTeam2ScoreChangeValue3.KeyLabel = "Score +3:";
            this.ksTeam2ScoreChangeValue3.KeyName = null;
            this.ksTeam2ScoreChangeValue3.LabelWidth = 90L;
            this.ksTeam2ScoreChangeValue3.Location = new System.Drawing.Point(316, 125);
            this.ksTeam2ScoreChangeValue3.Name = "ksTeam2ScoreChangeValue3";
            this.ksTeam2ScoreChangeValue3.RemoveButtonVisible = true;
            this.ksTeam2ScoreChangeValue3.Size = new System.Drawing.Size(210, 20);
            this.ksTeam2ScoreChangeValue3.TabIndex = 9;
            // 
            // ksTeam2ScoreChangeValue2
            // 
            this.ksTeam2ScoreChangeValue2.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksTeam2ScoreChangeValue2.BackColor = System.Drawing.Color.Transparent;
            this.ksTeam2ScoreChangeValue2.BackColorActive = System.Drawing.Color.Yellow;
            this.ksTeam2ScoreChangeValue2.BoxWidth = 100L;
            this.ksTeam2ScoreChangeValue2.KeyCode = System.Windows.Forms.Keys.None;
            this.ksTeam2ScoreChangeValue2.KeyLabel = "Score +2:";
            this.ksTeam2ScoreChangeValue2.KeyName = null;
            this.ksTeam2ScoreChangeValue2.LabelWidth = 90L;
            this.ksTeam2ScoreChangeValue2.Location = new System.Drawing.Point(316, 99);
            this.ksTeam2ScoreChangeValue2.Name = "ksTeam2ScoreChangeValue2";
            this.ksTeam2ScoreChangeValue2.RemoveButtonVisible = true;
            this.ksTeam2ScoreChangeValue2.Size = new System.Drawing.Size(210, 20);
            this.ksTeam2ScoreChangeValue2.TabIndex = 8;
            // 
            // ksTeam2ScoreChangeValue1
            // 
            this.ksTeam2ScoreChangeValue1.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksTeam2ScoreChangeValue1.BackColor = System.Drawing.Color.Transparent;
            this.ksTeam2ScoreChangeValue1.BackColorActive = System.Drawing.Color.Yellow;
            this.ksTeam2ScoreChangeValue1.BoxWidth = 100L;
            this.ksTeam2ScoreChangeValue1.KeyCode = System.Windows.Forms.Keys.None;
            this.ksTeam2ScoreChangeValue1.KeyLabel = "Score +1:";
            this.ksTeam2ScoreChangeValue1.KeyName = null;
            this.ksTeam2ScoreChangeValue1.LabelWidth = 90L;
            this.ksTeam2ScoreChangeValue1.Location = new System.Drawing.Point(316, 73);
            this.ksTeam2ScoreChangeValue1.Name = "ksTeam2ScoreChangeValue1";
            this.ksTeam2ScoreChangeValue1.RemoveButtonVisible = true;
            this.ksTeam2ScoreChangeValue1.Size = new System.Drawing.Size(210, 20);
            this.ksTeam2ScoreChangeValue1.TabIndex = 7;
            // 
            // ksTeam1FoulsMinus1
            // 
            this.ksTeam1FoulsMinus1.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksTeam1FoulsMinus1.BackColor = System.Drawing.Color.Transparent;
            this.ksTeam1FoulsMinus1.BackColorActive = System.Drawing.Color.Yellow;
            this.ksTeam1FoulsMinus1.BoxWidth = 100L;
            this.ksTeam1FoulsMinus1.KeyCode = System.Windows.Forms.Keys.None;
            this.ksTeam1FoulsMinus1.KeyLabel = "Fouls -1:";
            this.ksTeam1FoulsMinus1.KeyName = null;
            this.ksTeam1FoulsMinus1.LabelWidth = 90L;
            this.ksTeam1FoulsMinus1.Location = new System.Drawing.Point(20, 229);
            this.ksTeam1FoulsMinus1.Name = "ksTeam1FoulsMinus1";
            this.ksTeam1FoulsMinus1.RemoveButtonVisible = true;
            this.ksTeam1FoulsMinus1.Size = new System.Drawing.Size(210, 20);
            this.ksTeam1FoulsMinus1.TabIndex = 6;
            // 
            // ksTeam1FoulsPlus1
            // 
            this.ksTeam1FoulsPlus1.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksTeam1FoulsPlus1.BackColor = System.Drawing.Color.Transparent;
            this.ksTeam1FoulsPlus1.BackColorActive = System.Drawing.Color.Yellow;
            this.ksTeam1FoulsPlus1.BoxWidth = 100L;
            this.ksTeam1FoulsPlus1.KeyCode = System.Windows.Forms.Keys.None;
            this.ksTeam1FoulsPlus1.KeyLabel = "Fouls +1:";
            this.ksTeam1FoulsPlus1.KeyName = null;
            this.ksTeam1FoulsPlus1.LabelWidth = 90L;
            this.ksTeam1FoulsPlus1.Location = new System.Drawing.Point(20, 203);
            this.ksTeam1FoulsPlus1.Name = "ksTeam1FoulsPlus1";
            this.ksTeam1FoulsPlus1.RemoveButtonVisible = true;
            this.ksTeam1FoulsPlus1.Size = new System.Drawing.Size(210, 20);
            this.ksTeam1FoulsPlus1.TabIndex = 5;
            // 
            // ksTeam1ScoreChangeValue5
            // 
            this.ksTeam1ScoreChangeValue5.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksTeam1ScoreChangeValue5.BackColor = System.Drawing.Color.Transparent;
            this.ksTeam1ScoreChangeValue5.BackColorActive = System.Drawing.Color.Yellow;
            this.ksTeam1ScoreChangeValue5.BoxWidth = 100L;
            this.ksTeam1ScoreChangeValue5.KeyCode = System.Windows.Forms.Keys.None;
            this.ksTeam1ScoreChangeValue5.KeyLabel = "Score -1:";
            this.ksTeam1ScoreChangeValue5.KeyName = null;
            this.ksTeam1ScoreChangeValue5.LabelWidth = 90L;
            this.ksTeam1ScoreChangeValue5.Location = new System.Drawing.Point(20, 177);
            this.ksTeam1ScoreChangeValue5.Name = "ksTeam1ScoreChangeValue5";
            this.ksTeam1ScoreChangeValue5.RemoveButtonVisible = true;
            this.ksTeam1ScoreChangeValue5.Size = new System.Drawing.Size(210, 20);
            this.ksTeam1ScoreChangeValue5.TabIndex = 4;
            // 
            // ksTeam1ScoreChangeValue3
            // 
            this.ksTeam1ScoreChangeValue3.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksTeam1ScoreChangeValue3.BackColor = System.Drawing.Color.Transparent;
            this.ksTeam1ScoreChangeValue3.BackColorActive = System.Drawing.Color.Yellow;
            this.ksTeam1ScoreChangeValue3.BoxWidth = 100L;
            this.ksTeam1ScoreChangeValue3.KeyCode = System.Windows.Forms.Keys.None;
            this.ksTeam1ScoreChangeValue3.KeyLabel = "Score +3:";
            this.ksTeam1ScoreChangeValue3.KeyName = null;
            this.ksTeam1ScoreChangeValue3.LabelWidth = 90L;
            this.ksTeam1ScoreChangeValue3.Location = new System.Drawing.Point(20, 125);
            this.ksTeam1ScoreChangeValue3.Name = "ksTeam1ScoreChangeValue3";
            this.ksTeam1ScoreChangeValue3.RemoveButtonVisible = true;
            this.ksTeam1ScoreChangeValue3.Size = new System.Drawing.Size(210, 20);
            this.ksTeam1ScoreChangeValue3.TabIndex = 2;
            // 
            // ksTeam1ScoreChangeValue2
            // 
            this.ksTeam1ScoreChangeValue2.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksTeam1ScoreChangeValue2.BackColor = System.Drawing.Color.Transparent;
            this.ksTeam1ScoreChangeValue2.BackColorActive = System.Drawing.Color.Yellow;
            this.ksTeam1ScoreChangeValue2.BoxWidth = 100L;
            this.ksTeam1ScoreChangeValue2.KeyCode = System.Windows.Forms.Keys.None;
            this.ksTeam1ScoreChangeValue2.KeyLabel = "Score +2:";
            this.ksTeam1ScoreChangeValue2.KeyName = null;
            this.ksTeam1ScoreChangeValue2.LabelWidth = 90L;
            this.ksTeam1ScoreChangeValue2.Location = new System.Drawing.Point(20, 99);
            this.ksTeam1ScoreChangeValue2.Name = "ksTeam1ScoreChangeValue2";
            this.ksTeam1ScoreChangeValue2.RemoveButtonVisible = true;
            this.ksTeam1ScoreChangeValue2.Size = new System.Drawing.Size(210, 20);
            this.ksTeam1ScoreChangeValue2.TabIndex = 1;
            // 
            // ksTeam1ScoreChangeValue1
            // 
            this.ksTeam1ScoreChangeValue1.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksTeam1ScoreChangeValue1.BackColor = System.Drawing.Color.Transparent;
            this.ksTeam1ScoreChangeValue1.BackColorActive = System.Drawing.Color.Yellow;
            this.ksTeam1ScoreChangeValue1.BoxWidth = 100L;
            this.ksTeam1ScoreChangeValue1.KeyCode = System.Windows.Forms.Keys.None;
            this.ksTeam1ScoreChangeValue1.KeyLabel = "Score +1:";
            this.ksTeam1ScoreChangeValue1.KeyName = null;
            this.ksTeam1ScoreChangeValue1.LabelWidth = 90L;
            this.ksTeam1ScoreChangeValue1.Location = new System.Drawing.Point(20, 73);
            this.ksTeam1ScoreChangeValue1.Name = "ksTeam1ScoreChangeValue1";
            this.ksTeam1ScoreChangeValue1.RemoveButtonVisible = true;
            this.ksTeam1ScoreChangeValue1.Size = new System.Drawing.Size(210, 20);
            this.ksTeam1ScoreChangeValue1.TabIndex = 0;
            // 
            // ksShowScoreboard
            // 
            this.ksShowScoreboard.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksShowScoreboard.BackColor = System.Drawing.Color.Transparent;
            this.ksShowScoreboard.BackColorActive = System.Drawing.Color.Yellow;
            this.ksShowScoreboard.BoxWidth = 100L;
            this.ksShowScoreboard.KeyCode = System.Windows.Forms.Keys.None;
            this.ksShowScoreboard.KeyLabel = "Show scoreboard:";
            this.ksShowScoreboard.KeyName = null;
            this.ksShowScoreboard.LabelWidth = 160L;
            this.ksShowScoreboard.Location = new System.Drawing.Point(632, 397);
            this.ksShowScoreboard.Name = "ksShowScoreboard";
            this.ksShowScoreboard.RemoveButtonVisible = true;
            this.ksShowScoreboard.Size = new System.Drawing.Size(280, 20);
            this.ksShowScoreboard.TabIndex = 29;
            // 
            // ksBuzzerSound
            // 
            this.ksBuzzerSound.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksBuzzerSound.BackColor = System.Drawing.Color.Transparent;
            this.ksBuzzerSound.BackColorActive = System.Drawing.Color.Yellow;
            this.ksBuzzerSound.BoxWidth = 100L;
            this.ksBuzzerSound.KeyCode = System.Windows.Forms.Keys.None;
            this.ksBuzzerSound.KeyLabel = "Buzzer sound:";
            this.ksBuzzerSound.KeyName = null;
            this.ksBuzzerSound.LabelWidth = 160L;
            this.ksBuzzerSound.Location = new System.Drawing.Point(632, 371);
            this.ksBuzzerSound.Name = "ksBuzzerSound";
            this.ksBuzzerSound.RemoveButtonVisible = true;
            this.ksBuzzerSound.Size = new System.Drawing.Size(280, 20);
            this.ksBuzzerSound.TabIndex = 28;
            // 
            // ksNewGame
            // 
            this.ksNewGame.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksNewGame.BackColor = System.Drawing.Color.Transparent;
            this.ksNewGame.BackColorActive = System.Drawing.Color.Yellow;
            this.ksNewGame.BoxWidth = 100L;
            this.ksNewGame.KeyCode = System.Windows.Forms.Keys.None;
            this.ksNewGame.KeyLabel = "New game:";
            this.ksNewGame.KeyName = null;
            this.ksNewGame.LabelWidth = 160L;
            this.ksNewGame.Location = new System.Drawing.Point(632, 319);
            this.ksNewGame.Name = "ksNewGame";
            this.ksNewGame.RemoveButtonVisible = true;
            this.ksNewGame.Size = new System.Drawing.Size(280, 20);
            this.ksNewGame.TabIndex = 26;
            // 
            // ksClearValue
            // 
            this.ksClearValue.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksClearValue.BackColor = System.Drawing.Color.Transparent;
            this.ksClearValue.BackColorActive = System.Drawing.Color.Yellow;
            this.ksClearValue.BoxWidth = 100L;
            this.ksClearValue.KeyCode = System.Windows.Forms.Keys.None;
            this.ksClearValue.KeyLabel = "Clear value:";
            this.ksClearValue.KeyName = null;
            this.ksClearValue.LabelWidth = 160L;
            this.ksClearValue.Location = new System.Drawing.Point(632, 293);
            this.ksClearValue.Name = "ksClearValue";
            this.ksClearValue.RemoveButtonVisible = true;
            this.ksClearValue.Size = new System.Drawing.Size(280, 20);
            this.ksClearValue.TabIndex = 25;
            // 
            // ksPossessionNone
            // 
            this.ksPossessionNone.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksPossessionNone.BackColor = System.Drawing.Color.Transparent;
            this.ksPossessionNone.BackColorActive = System.Drawing.Color.Yellow;
            this.ksPossessionNone.BoxWidth = 100L;
            this.ksPossessionNone.KeyCode = System.Windows.Forms.Keys.None;
            this.ksPossessionNone.KeyLabel = "None";
            this.ksPossessionNone.KeyName = null;
            this.ksPossessionNone.LabelWidth = 60L;
            this.ksPossessionNone.Location = new System.Drawing.Point(35, 371);
            this.ksPossessionNone.Name = "ksPossessionNone";
            this.ksPossessionNone.RemoveButtonVisible = true;
            this.ksPossessionNone.Size = new System.Drawing.Size(180, 20);
            this.ksPossessionNone.TabIndex = 22;
            // 
            // ksPossessionTeam2
            // 
            this.ksPossessionTeam2.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksPossessionTeam2.BackColor = System.Drawing.Color.Transparent;
            this.ksPossessionTeam2.BackColorActive = System.Drawing.Color.Yellow;
            this.ksPossessionTeam2.BoxWidth = 100L;
            this.ksPossessionTeam2.KeyCode = System.Windows.Forms.Keys.None;
            this.ksPossessionTeam2.KeyLabel = "Team 2:";
            this.ksPossessionTeam2.KeyName = null;
            this.ksPossessionTeam2.LabelWidth = 60L;
            this.ksPossessionTeam2.Location = new System.Drawing.Point(35, 345);
            this.ksPossessionTeam2.Name = "ksPossessionTeam2";
            this.ksPossessionTeam2.RemoveButtonVisible = true;
            this.ksPossessionTeam2.Size = new System.Drawing.Size(180, 20);
            this.ksPossessionTeam2.TabIndex = 21;
            // 
            // ksPossessionTeam1
            // 
            this.ksPossessionTeam1.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksPossessionTeam1.BackColor = System.Drawing.Color.Transparent;
            this.ksPossessionTeam1.BackColorActive = System.Drawing.Color.Yellow;
            this.ksPossessionTeam1.BoxWidth = 100L;
            this.ksPossessionTeam1.KeyCode = System.Windows.Forms.Keys.None;
            this.ksPossessionTeam1.KeyLabel = "Team 1:";
            this.ksPossessionTeam1.KeyName = null;
            this.ksPossessionTeam1.LabelWidth = 60L;
            this.ksPossessionTeam1.Location = new System.Drawing.Point(35, 319);
            this.ksPossessionTeam1.Name = "ksPossessionTeam1";
            this.ksPossessionTeam1.RemoveButtonVisible = true;
            this.ksPossessionTeam1.Size = new System.Drawing.Size(180, 20);
            this.ksPossessionTeam1.TabIndex = 20;
            // 
            // ksPeriodMinus1
            // 
            this.ksPeriodMinus1.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksPeriodMinus1.BackColor = System.Drawing.Color.Transparent;
            this.ksPeriodMinus1.BackColorActive = System.Drawing.Color.Yellow;
            this.ksPeriodMinus1.BoxWidth = 100L;
            this.ksPeriodMinus1.KeyCode = System.Windows.Forms.Keys.None;
            this.ksPeriodMinus1.KeyLabel = "Period -1:";
            this.ksPeriodMinus1.KeyName = null;
            this.ksPeriodMinus1.LabelWidth = 70L;
            this.ksPeriodMinus1.Location = new System.Drawing.Point(326, 345);
            this.ksPeriodMinus1.Name = "ksPeriodMinus1";
            this.ksPeriodMinus1.RemoveButtonVisible = true;
            this.ksPeriodMinus1.Size = new System.Drawing.Size(190, 20);
            this.ksPeriodMinus1.TabIndex = 24;
            // 
            // ksPeriodPlus1
            // 
            this.ksPeriodPlus1.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksPeriodPlus1.BackColor = System.Drawing.Color.Transparent;
            this.ksPeriodPlus1.BackColorActive = System.Drawing.Color.Yellow;
            this.ksPeriodPlus1.BoxWidth = 100L;
            this.ksPeriodPlus1.KeyCode = System.Windows.Forms.Keys.None;
            this.ksPeriodPlus1.KeyLabel = "Period +1:";
            this.ksPeriodPlus1.KeyName = null;
            this.ksPeriodPlus1.LabelWidth = 70L;
            this.ksPeriodPlus1.Location = new System.Drawing.Point(326, 319);
            this.ksPeriodPlus1.Name = "ksPeriodPlus1";
            this.ksPeriodPlus1.RemoveButtonVisible = true;
            this.ksPeriodPlus1.Size = new System.Drawing.Size(190, 20);
            this.ksPeriodPlus1.TabIndex = 23;
            // 
            // ksShowGameClockTimeOfDay
            // 
            this.ksShowGameClockTimeOfDay.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksShowGameClockTimeOfDay.BackColor = System.Drawing.Color.Transparent;
            this.ksShowGameClockTimeOfDay.BackColorActive = System.Drawing.Color.Yellow;
            this.ksShowGameClockTimeOfDay.BoxWidth = 100L;
            this.ksShowGameClockTimeOfDay.KeyCode = System.Windows.Forms.Keys.None;
            this.ksShowGameClockTimeOfDay.KeyLabel = "Show period time/time of day:";
            this.ksShowGameClockTimeOfDay.KeyName = null;
            this.ksShowGameClockTimeOfDay.LabelWidth = 180L;
            this.ksShowGameClockTimeOfDay.Location = new System.Drawing.Point(612, 203);
            this.ksShowGameClockTimeOfDay.Name = "ksShowGameClockTimeOfDay";
            this.ksShowGameClockTimeOfDay.RemoveButtonVisible = true;
            this.ksShowGameClockTimeOfDay.Size = new System.Drawing.Size(300, 20);
            this.ksShowGameClockTimeOfDay.TabIndex = 19;
            // 
            // ksTimeout2
            // 
            this.ksTimeout2.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksTimeout2.BackColor = System.Drawing.Color.Transparent;
            this.ksTimeout2.BackColorActive = System.Drawing.Color.Yellow;
            this.ksTimeout2.BoxWidth = 100L;
            this.ksTimeout2.KeyCode = System.Windows.Forms.Keys.None;
            this.ksTimeout2.KeyLabel = "Timeout 2:";
            this.ksTimeout2.KeyName = null;
            this.ksTimeout2.LabelWidth = 180L;
            this.ksTimeout2.Location = new System.Drawing.Point(612, 177);
            this.ksTimeout2.Name = "ksTimeout2";
            this.ksTimeout2.RemoveButtonVisible = true;
            this.ksTimeout2.Size = new System.Drawing.Size(300, 20);
            this.ksTimeout2.TabIndex = 18;
            // 
            // ksTimeout1
            // 
            this.ksTimeout1.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksTimeout1.BackColor = System.Drawing.Color.Transparent;
            this.ksTimeout1.BackColorActive = System.Drawing.Color.Yellow;
            this.ksTimeout1.BoxWidth = 100L;
            this.ksTimeout1.KeyCode = System.Windows.Forms.Keys.None;
            this.ksTimeout1.KeyLabel = "Timeout 1:";
            this.ksTimeout1.KeyName = null;
            this.ksTimeout1.LabelWidth = 180L;
            this.ksTimeout1.Location = new System.Drawing.Point(612, 151);
            this.ksTimeout1.Name = "ksTimeout1";
            this.ksTimeout1.RemoveButtonVisible = true;
            this.ksTimeout1.Size = new System.Drawing.Size(300, 20);
            this.ksTimeout1.TabIndex = 17;
            // 
            // tabColors
            // 
            this.tabColors.Controls.Add(this.nsSelectedElementDisplayScreenThickness);
            this.tabColors.Controls.Add(this.lblSelectedElementDisplayScreenThickness);
            this.tabColors.Controls.Add(this.csSelectedElementDisplayScreenColor);
            this.tabColors.Controls.Add(this.csColorPossessionOff);
            this.tabColors.Controls.Add(this.csColorTeam1Name);
            this.tabColors.Controls.Add(this.csColorTeam2Name);
            this.tabColors.Controls.Add(this.csColorPossessionOn);
            this.tabColors.Controls.Add(this.btnColorsReset);
            this.tabColors.Controls.Add(this.csColorFouls);
            this.tabColors.Controls.Add(this.csColorPeriod);
            this.tabColors.Controls.Add(this.csColorScores);
            this.tabColors.Controls.Add(this.csColorPeriodClock);
            this.tabColors.Controls.Add(this.csColorTextAndBorders);
            this.tabColors.Controls.Add(this.csColorNumberBackground);
            this.tabColors.Controls.Add(this.csColorBackground);
            this.tabColors.Controls.Add(this.chkSelectedElementDisplayScreenEnabled);
            this.tabColors.Location = new System.Drawing.Point(4, 22);
            this.tabColors.Name = "tabColors";
            this.tabColors.Size = new System.Drawing.Size(932, 520);
            this.tabColors.TabIndex = 10;
            this.tabColors.Text = "Colors";
            this.tabColors.UseVisualStyleBackColor = true;
            // 
            // nsSelectedElementDisplayScreenThickness
            // 
            this.nsSelectedElementDisplayScreenThickness.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.nsSelectedElementDisplayScreenThickness.BoxFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.nsSelectedElementDisplayScreenThickness.BoxWidth = 20;
            this.nsSelectedElementDisplayScreenThickness.ButtonWidth = 20;
            this.nsSelectedElementDisplayScreenThickness.ButtonWidthAutoSize = true;
            this.nsSelectedElementDisplayScreenThickness.CanClear = false;
            this.nsSelectedElementDisplayScreenThickness.DecimalPlaces = 0;
            this.nsSelectedElementDisplayScreenThickness.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.nsSelectedElementDisplayScreenThickness.InterceptArrowKeys = true;
            this.nsSelectedElementDisplayScreenThickness.IsEmpty = false;
            this.nsSelectedElementDisplayScreenThickness.Location = new System.Drawing.Point(459, 367);
            this.nsSelectedElementDisplayScreenThickness.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nsSelectedElementDisplayScreenThickness.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nsSelectedElementDisplayScreenThickness.Name = "nsSelectedElementDisplayScreenThickness";
            this.nsSelectedElementDisplayScreenThickness.ReadOnly = false;
            this.nsSelectedElementDisplayScreenThickness.ShowClearButton = false;
            this.nsSelectedElementDisplayScreenThickness.Size = new System.Drawing.Size(60, 20);
            this.nsSelectedElementDisplayScreenThickness.TabIndex = 12;
            this.nsSelectedElementDisplayScreenThickness.TextAlign = HorizontalAlignment.Right;
            this.nsSelectedElementDisplayScreenThickness.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nsSelectedElementDisplayScreenThickness.ValueString = "1";
            // 
            // lblSelectedElementDisplayScreenThickness
            // 
            this.lblSelectedElementDisplayScreenThickness.AutoSize = true;
            this.lblSelectedElementDisplayScreenThickness.Location = new System.Drawing.Point(423, 371);
            this.lblSelectedElementDisplayScreenThickness.Name = "lblSelectedElementDisplayScreenThickness";
            this.lblSelectedElementDisplayScreenThickness.Size = new System.Drawing.Size(30, 13);
            this.lblSelectedElementDisplayScreenThickness.TabIndex = 11;
            this.lblSelectedElementDisplayScreenThickness.Text = "Size:";
            // 
            // csSelectedElementDisplayScreenColor
            // 
            this.csSelectedElementDisplayScreenColor.BackColor = System.Drawing.Color.Transparent;
            this.csSelectedElementDisplayScreenColor.ChangeButtonText = "Change";
            this.csSelectedElementDisplayScreenColor.ColorLabel = "";
            this.csSelectedElementDisplayScreenColor.Location = new System.Drawing.Point(423, 338);
            this.csSelectedElementDisplayScreenColor.Name = "csSelectedElementDisplayScreenColor";
            this.csSelectedElementDisplayScreenColor.SelectedColor = System.Drawing.Color.Empty;
            this.csSelectedElementDisplayScreenColor.Size = new System.Drawing.Size(86, 23);
            this.csSelectedElementDisplayScreenColor.TabIndex = 10;
            // 
            // csColorPossessionOff
            // 
            this.csColorPossessionOff.BackColor = System.Drawing.Color.Transparent;
            this.csColorPossessionOff.ChangeButtonText = "Change";
            this.csColorPossessionOff.ColorLabel = "Possession off:";
            this.csColorPossessionOff.Location = new System.Drawing.Point(423, 257);
            this.csColorPossessionOff.Name = "csColorPossessionOff";
            this.csColorPossessionOff.SelectedColor = System.Drawing.Color.Empty;
            this.csColorPossessionOff.Size = new System.Drawing.Size(93, 39);
            this.csColorPossessionOff.TabIndex = 8;
            // 
            // csColorTeam1Name
            // 
            this.csColorTeam1Name.BackColor = System.Drawing.Color.Transparent;
            this.csColorTeam1Name.ChangeButtonText = "Change";
            this.csColorTeam1Name.ColorLabel = "Team 1 name:";
            this.csColorTeam1Name.Location = new System.Drawing.Point(202, 257);
            this.csColorTeam1Name.Name = "csColorTeam1Name";
            this.csColorTeam1Name.SelectedColor = System.Drawing.Color.Empty;
            this.csColorTeam1Name.Size = new System.Drawing.Size(87, 39);
            this.csColorTeam1Name.TabIndex = 3;
            // 
            // csColorTeam2Name
            // 
            this.csColorTeam2Name.BackColor = System.Drawing.Color.Transparent;
            this.csColorTeam2Name.ChangeButtonText = "Change";
            this.csColorTeam2Name.ColorLabel = "Team 2 name:";
            this.csColorTeam2Name.Location = new System.Drawing.Point(202, 322);
            this.csColorTeam2Name.Name = "csColorTeam2Name";
            this.csColorTeam2Name.SelectedColor = System.Drawing.Color.Empty;
            this.csColorTeam2Name.Size = new System.Drawing.Size(87, 39);
            this.csColorTeam2Name.TabIndex = 4;
            // 
            // csColorPossessionOn
            // 
            this.csColorPossessionOn.BackColor = System.Drawing.Color.Transparent;
            this.csColorPossessionOn.ChangeButtonText = "Change";
            this.csColorPossessionOn.ColorLabel = "Possession on:";
            this.csColorPossessionOn.Location = new System.Drawing.Point(423, 192);
            this.csColorPossessionOn.Name = "csColorPossessionOn";
            this.csColorPossessionOn.SelectedColor = System.Drawing.Color.Empty;
            this.csColorPossessionOn.Size = new System.Drawing.Size(92, 39);
            this.csColorPossessionOn.TabIndex = 7;
            // 
            // btnColorsReset
            // 
            this.btnColorsReset.Location = new System.Drawing.Point(729, 440);
            this.btnColorsReset.Name = "btnColorsReset";
            this.btnColorsReset.Size = new System.Drawing.Size(100, 23);
            this.btnColorsReset.TabIndex = 15;
            this.btnColorsReset.Text = "Reset All Colors";
            this.btnColorsReset.UseVisualStyleBackColor = true;
            // 
            // csColorFouls
            // 
            this.csColorFouls.BackColor = System.Drawing.Color.Transparent;
            this.csColorFouls.ChangeButtonText = "Change";
            this.csColorFouls.ColorLabel = "Team fouls:";
            this.csColorFouls.Location = new System.Drawing.Point(644, 127);
            this.csColorFouls.Name = "csColorFouls";
            this.csColorFouls.SelectedColor = System.Drawing.Color.Empty;
            this.csColorFouls.Size = new System.Drawing.Size(86, 39);
            this.csColorFouls.TabIndex = 14;
            // 
            // csColorPeriod
            // 
            this.csColorPeriod.BackColor = System.Drawing.Color.Transparent;
            this.csColorPeriod.ChangeButtonText = "Change";
            this.csColorPeriod.ColorLabel = "Period:";
            this.csColorPeriod.Location = new System.Drawing.Point(423, 62);
            this.csColorPeriod.Name = "csColorPeriod";
            this.csColorPeriod.SelectedColor = System.Drawing.Color.Empty;
            this.csColorPeriod.Size = new System.Drawing.Size(86, 39);
            this.csColorPeriod.TabIndex = 5;
            // 
            // csColorScores
            // 
            this.csColorScores.BackColor = System.Drawing.Color.Transparent;
            this.csColorScores.ChangeButtonText = "Change";
            this.csColorScores.ColorLabel = "Team scores:";
            this.csColorScores.Location = new System.Drawing.Point(644, 62);
            this.csColorScores.Name = "csColorScores";
            this.csColorScores.SelectedColor = System.Drawing.Color.Empty;
            this.csColorScores.Size = new System.Drawing.Size(86, 39);
            this.csColorScores.TabIndex = 13;
            // 
            // csColorPeriodClock
            // 
            this.csColorPeriodClock.BackColor = System.Drawing.Color.Transparent;
            this.csColorPeriodClock.ChangeButtonText = "Change";
            this.csColorPeriodClock.ColorLabel = "Main clock:";
            this.csColorPeriodClock.Location = new System.Drawing.Point(423, 127);
            this.csColorPeriodClock.Name = "csColorPeriodClock";
            this.csColorPeriodClock.SelectedColor = System.Drawing.Color.Empty;
            this.csColorPeriodClock.Size = new System.Drawing.Size(86, 39);
            this.csColorPeriodClock.TabIndex = 6;
            // 
            // csColorTextAndBorders
            // 
            this.csColorTextAndBorders.BackColor = System.Drawing.Color.Transparent;
            this.csColorTextAndBorders.ChangeButtonText = "Change";
            this.csColorTextAndBorders.ColorLabel = "Text and borders:";
            this.csColorTextAndBorders.Location = new System.Drawing.Point(202, 192);
            this.csColorTextAndBorders.Name = "csColorTextAndBorders";
            this.csColorTextAndBorders.SelectedColor = System.Drawing.Color.Empty;
            this.csColorTextAndBorders.Size = new System.Drawing.Size(107, 39);
            this.csColorTextAndBorders.TabIndex = 2;
            // 
            // csColorNumberBackground
            // 
            this.csColorNumberBackground.BackColor = System.Drawing.Color.Transparent;
            this.csColorNumberBackground.ChangeButtonText = "Change";
            this.csColorNumberBackground.ColorLabel = "Number background:";
            this.csColorNumberBackground.Location = new System.Drawing.Point(202, 127);
            this.csColorNumberBackground.Name = "csColorNumberBackground";
            this.csColorNumberBackground.SelectedColor = System.Drawing.Color.Empty;
            this.csColorNumberBackground.Size = new System.Drawing.Size(125, 39);
            this.csColorNumberBackground.TabIndex = 1;
            // 
            // csColorBackground
            // 
            this.csColorBackground.BackColor = System.Drawing.Color.Transparent;
            this.csColorBackground.ChangeButtonText = "Change";
            this.csColorBackground.ColorLabel = "Background:";
            this.csColorBackground.Location = new System.Drawing.Point(202, 62);
            this.csColorBackground.Name = "csColorBackground";
            this.csColorBackground.SelectedColor = System.Drawing.Color.Empty;
            this.csColorBackground.Size = new System.Drawing.Size(86, 39);
            this.csColorBackground.TabIndex = 0;
            // 
            // chkSelectedElementDisplayScreenEnabled
            // 
            this.chkSelectedElementDisplayScreenEnabled.AutoSize = true;
            this.chkSelectedElementDisplayScreenEnabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.chkSelectedElementDisplayScreenEnabled.Location = new System.Drawing.Point(406, 321);
            this.chkSelectedElementDisplayScreenEnabled.Name = "chkSelectedElementDisplayScreenEnabled";
            this.chkSelectedElementDisplayScreenEnabled.Size = new System.Drawing.Size(182, 17);
            this.chkSelectedElementDisplayScreenEnabled.TabIndex = 9;
            this.chkSelectedElementDisplayScreenEnabled.Text = "Display Screen active field:";
            this.chkSelectedElementDisplayScreenEnabled.UseVisualStyleBackColor = true;
            // 
            // tabSounds
            // 
            this.tabSounds.Controls.Add(this.ssEndOfTimeout);
            this.tabSounds.Controls.Add(this.ssEndOfPeriod);
            this.tabSounds.Controls.Add(this.ssBuzzer);
            this.tabSounds.Location = new System.Drawing.Point(4, 22);
            this.tabSounds.Name = "tabSounds";
            this.tabSounds.Padding = new System.Windows.Forms.Padding(3);
            this.tabSounds.Size = new System.Drawing.Size(932, 520);
            this.tabSounds.TabIndex = 5;
            this.tabSounds.Text = "Sounds";
            this.tabSounds.UseVisualStyleBackColor = true;
            // 
            // ssEndOfTimeout
            // 
            this.ssEndOfTimeout.BackColor = System.Drawing.Color.Transparent;
            this.ssEndOfTimeout.ChangeButtonText = "Change";
            this.ssEndOfTimeout.ClearButtonText = "Clear";
            this.ssEndOfTimeout.DefaultButtonText = "Default";
            this.ssEndOfTimeout.FileNameWidth = 100L;
            this.ssEndOfTimeout.Location = new System.Drawing.Point(295, 256);
            this.ssEndOfTimeout.Name = "ssEndOfTimeout";
            this.ssEndOfTimeout.Size = new System.Drawing.Size(343, 39);
            this.ssEndOfTimeout.Sound = null;
            this.ssEndOfTimeout.SoundLabel = "End of timeout:";
            this.ssEndOfTimeout.TabIndex = 4;
            // 
            // ssEndOfPeriod
            // 
            this.ssEndOfPeriod.BackColor = System.Drawing.Color.Transparent;
            this.ssEndOfPeriod.ChangeButtonText = "Change";
            this.ssEndOfPeriod.ClearButtonText = "Clear";
            this.ssEndOfPeriod.DefaultButtonText = "Default";
            this.ssEndOfPeriod.FileNameWidth = 100L;
            this.ssEndOfPeriod.Location = new System.Drawing.Point(295, 178);
            this.ssEndOfPeriod.Name = "ssEndOfPeriod";
            this.ssEndOfPeriod.Size = new System.Drawing.Size(343, 39);
            this.ssEndOfPeriod.Sound = null;
            this.ssEndOfPeriod.SoundLabel = "End of period/half:";
            this.ssEndOfPeriod.TabIndex = 2;
            // 
            // ssBuzzer
            // 
            this.ssBuzzer.BackColor = System.Drawing.Color.Transparent;
            this.ssBuzzer.ChangeButtonText = "Change";
            this.ssBuzzer.ClearButtonText = "Clear";
            this.ssBuzzer.DefaultButtonText = "Default";
            this.ssBuzzer.FileNameWidth = 100L;
            this.ssBuzzer.Location = new System.Drawing.Point(295, 100);
            this.ssBuzzer.Name = "ssBuzzer";
            this.ssBuzzer.Size = new System.Drawing.Size(343, 39);
            this.ssBuzzer.Sound = null;
            this.ssBuzzer.SoundLabel = "Buzzer:";
            this.ssBuzzer.TabIndex = 1;
            // 
            // tabText
            // 
            this.tabText.Controls.Add(this.tsTextPeriodTime);
            this.tabText.Controls.Add(this.lblFonts);
            this.tabText.Controls.Add(this.lblText);
            this.tabText.Controls.Add(this.fsFontScoreboardTitle);
            this.tabText.Controls.Add(this.btnFontReset);
            this.tabText.Controls.Add(this.fsFontOtherFieldHeaders);
            this.tabText.Controls.Add(this.fsFontTeam2);
            this.tabText.Controls.Add(this.fsFontTeam1);
            this.tabText.Controls.Add(this.btnTextReset);
            this.tabText.Controls.Add(this.tsTextFouls);
            this.tabText.Controls.Add(this.tsTextScore);
            this.tabText.Controls.Add(this.tsTextPossession);
            this.tabText.Controls.Add(this.tsTextPeriod);
            this.tabText.Location = new System.Drawing.Point(4, 22);
            this.tabText.Name = "tabText";
            this.tabText.Size = new System.Drawing.Size(932, 520);
            this.tabText.TabIndex = 9;
            this.tabText.Text = "Text";
            this.tabText.UseVisualStyleBackColor = true;
            // 
            // tsTextPeriodTime
            // 
            this.tsTextPeriodTime.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.tsTextPeriodTime.BackColor = System.Drawing.Color.Transparent;
            this.tsTextPeriodTime.BoxFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.tsTextPeriodTime.BoxWidth = 150L;
            this.tsTextPeriodTime.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tsTextPeriodTime.LabelWidth = 110L;
            this.tsTextPeriodTime.Location = new System.Drawing.Point(131, 92);
            this.tsTextPeriodTime.MaxLength = 20;
            this.tsTextPeriodTime.Name = "tsTextPeriodTime";
            this.tsTextPeriodTime.SelectionLength = 0;
            this.tsTextPeriodTime.SelectionStart = 0;
            this.tsTextPeriodTime.Size = new System.Drawing.Size(260, 20);
            this.tsTextPeriodTime.TabIndex = 0;
            this.tsTextPeriodTime.Text = null;
            this.tsTextPeriodTime.TextLabel = "Period time:";
            this.tsTextPeriodTime.UseSystemPasswordChar = false;
            // 
            // lblFonts
            // 
            this.lblFonts.AutoSize = true;
            this.lblFonts.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.lblFonts.Location = new System.Drawing.Point(655, 47);
            this.lblFonts.Name = "lblFonts";
            this.lblFonts.Size = new System.Drawing.Size(55, 20);
            this.lblFonts.TabIndex = 15;
            this.lblFonts.Text = "Fonts";
            // 
            // lblText
            // 
            this.lblText.AutoSize = true;
            this.lblText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.lblText.Location = new System.Drawing.Point(240, 47);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(43, 20);
            this.lblText.TabIndex = 0;
            this.lblText.Text = "Text";
            // 
            // fsFontScoreboardTitle
            // 
            this.fsFontScoreboardTitle.BackColor = System.Drawing.Color.Transparent;
            this.fsFontScoreboardTitle.BoxWidth = 175L;
            this.fsFontScoreboardTitle.ChangeButtonText = "Change";
            this.fsFontScoreboardTitle.FontLabel = "Scoreboard title:";
            this.fsFontScoreboardTitle.Location = new System.Drawing.Point(563, 203);
            this.fsFontScoreboardTitle.Name = "fsFontScoreboardTitle";
            this.fsFontScoreboardTitle.Options = null;
            this.fsFontScoreboardTitle.Size = new System.Drawing.Size(238, 39);
            this.fsFontScoreboardTitle.TabIndex = 8;
            // 
            // btnFontReset
            // 
            this.btnFontReset.Location = new System.Drawing.Point(701, 316);
            this.btnFontReset.Name = "btnFontReset";
            this.btnFontReset.Size = new System.Drawing.Size(100, 23);
            this.btnFontReset.TabIndex = 10;
            this.btnFontReset.Text = "Reset All Fonts";
            this.btnFontReset.UseVisualStyleBackColor = true;
            // 
            // fsFontOtherFieldHeaders
            // 
            this.fsFontOtherFieldHeaders.BackColor = System.Drawing.Color.Transparent;
            this.fsFontOtherFieldHeaders.BoxWidth = 175L;
            this.fsFontOtherFieldHeaders.ChangeButtonText = "Change";
            this.fsFontOtherFieldHeaders.FontLabel = "Other field headers:";
            this.fsFontOtherFieldHeaders.Location = new System.Drawing.Point(563, 259);
            this.fsFontOtherFieldHeaders.Name = "fsFontOtherFieldHeaders";
            this.fsFontOtherFieldHeaders.Options = null;
            this.fsFontOtherFieldHeaders.Size = new System.Drawing.Size(238, 39);
            this.fsFontOtherFieldHeaders.TabIndex = 9;
            // 
            // fsFontTeam2
            // 
            this.fsFontTeam2.BackColor = System.Drawing.Color.Transparent;
            this.fsFontTeam2.BoxWidth = 175L;
            this.fsFontTeam2.ChangeButtonText = "Change";
            this.fsFontTeam2.FontLabel = "Team 2:";
            this.fsFontTeam2.Location = new System.Drawing.Point(563, 148);
            this.fsFontTeam2.Name = "fsFontTeam2";
            this.fsFontTeam2.Options = null;
            this.fsFontTeam2.Size = new System.Drawing.Size(238, 39);
            this.fsFontTeam2.TabIndex = 7;
            // 
            // fsFontTeam1
            // 
            this.fsFontTeam1.BackColor = System.Drawing.Color.Transparent;
            this.fsFontTeam1.BoxWidth = 175L;
            this.fsFontTeam1.ChangeButtonText = "Change";
            this.fsFontTeam1.FontLabel = "Team 1:";
            this.fsFontTeam1.Location = new System.Drawing.Point(563, 92);
            this.fsFontTeam1.Name = "fsFontTeam1";
            this.fsFontTeam1.Options = null;
            this.fsFontTeam1.Size = new System.Drawing.Size(238, 39);
            this.fsFontTeam1.TabIndex = 6;
            // 
            // btnTextReset
            // 
            this.btnTextReset.Location = new System.Drawing.Point(291, 233);
            this.btnTextReset.Name = "btnTextReset";
            this.btnTextReset.Size = new System.Drawing.Size(100, 23);
            this.btnTextReset.TabIndex = 5;
            this.btnTextReset.Text = "Reset All Text";
            this.btnTextReset.UseVisualStyleBackColor = true;
            // 
            // tsTextFouls
            // 
            this.tsTextFouls.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.tsTextFouls.BackColor = System.Drawing.Color.Transparent;
            this.tsTextFouls.BoxFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.tsTextFouls.BoxWidth = 150L;
            this.tsTextFouls.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tsTextFouls.LabelWidth = 110L;
            this.tsTextFouls.Location = new System.Drawing.Point(131, 196);
            this.tsTextFouls.MaxLength = 10;
            this.tsTextFouls.Name = "tsTextFouls";
            this.tsTextFouls.SelectionLength = 0;
            this.tsTextFouls.SelectionStart = 0;
            this.tsTextFouls.Size = new System.Drawing.Size(260, 20);
            this.tsTextFouls.TabIndex = 4;
            this.tsTextFouls.Text = null;
            this.tsTextFouls.TextLabel = "Fouls:";
            this.tsTextFouls.UseSystemPasswordChar = false;
            // 
            // tsTextScore
            // 
            this.tsTextScore.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.tsTextScore.BackColor = System.Drawing.Color.Transparent;
            this.tsTextScore.BoxFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.tsTextScore.BoxWidth = 150L;
            this.tsTextScore.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tsTextScore.LabelWidth = 110L;
            this.tsTextScore.Location = new System.Drawing.Point(131, 170);
            this.tsTextScore.MaxLength = 10;
            this.tsTextScore.Name = "tsTextScore";
            this.tsTextScore.SelectionLength = 0;
            this.tsTextScore.SelectionStart = 0;
            this.tsTextScore.Size = new System.Drawing.Size(260, 20);
            this.tsTextScore.TabIndex = 3;
            this.tsTextScore.Text = null;
            this.tsTextScore.TextLabel = "Score:";
            this.tsTextScore.UseSystemPasswordChar = false;
            // 
            // tsTextPossession
            // 
            this.tsTextPossession.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.tsTextPossession.BackColor = System.Drawing.Color.Transparent;
            this.tsTextPossession.BoxFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.tsTextPossession.BoxWidth = 150L;
            this.tsTextPossession.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tsTextPossession.LabelWidth = 110L;
            this.tsTextPossession.Location = new System.Drawing.Point(131, 144);
            this.tsTextPossession.MaxLength = 20;
            this.tsTextPossession.Name = "tsTextPossession";
            this.tsTextPossession.SelectionLength = 0;
            this.tsTextPossession.SelectionStart = 0;
            this.tsTextPossession.Size = new System.Drawing.Size(260, 20);
            this.tsTextPossession.TabIndex = 2;
            this.tsTextPossession.Text = null;
            this.tsTextPossession.TextLabel = "Possession:";
            this.tsTextPossession.UseSystemPasswordChar = false;
            // 
            // tsTextPeriod
            // 
            this.tsTextPeriod.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.tsTextPeriod.BackColor = System.Drawing.Color.Transparent;
            this.tsTextPeriod.BoxFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.tsTextPeriod.BoxWidth = 150L;
            this.tsTextPeriod.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tsTextPeriod.LabelWidth = 110L;
            this.tsTextPeriod.Location = new System.Drawing.Point(131, 118);
            this.tsTextPeriod.MaxLength = 12;
            this.tsTextPeriod.Name = "tsTextPeriod";
            this.tsTextPeriod.SelectionLength = 0;
            this.tsTextPeriod.SelectionStart = 0;
            this.tsTextPeriod.Size = new System.Drawing.Size(260, 20);
            this.tsTextPeriod.TabIndex = 1;
            this.tsTextPeriod.Text = null;
            this.tsTextPeriod.TextLabel = "Period / half:";
            this.tsTextPeriod.UseSystemPasswordChar = false;
            // 
            // tabWebRemote
            // 
            this.tabWebRemote.Controls.Add(this.hrssWebRemote);
            this.tabWebRemote.Location = new System.Drawing.Point(4, 22);
            this.tabWebRemote.Name = "tabWebRemote";
            this.tabWebRemote.Padding = new System.Windows.Forms.Padding(3);
            this.tabWebRemote.Size = new System.Drawing.Size(932, 520);
            this.tabWebRemote.TabIndex = 4;
            this.tabWebRemote.Text = "Web Remote";
            this.tabWebRemote.UseVisualStyleBackColor = true;
            // 
            // hrssWebRemote
            // 
            this.hrssWebRemote.LocalEndPoint = null;
            this.hrssWebRemote.Location = new System.Drawing.Point(291, 50);
            this.hrssWebRemote.Name = "hrssWebRemote";
            this.hrssWebRemote.Options = null;
            this.hrssWebRemote.Size = new System.Drawing.Size(351, 400);
            this.hrssWebRemote.TabIndex = 0;
            // 
            // tabScoreBannerDisplay
            // 
            this.tabScoreBannerDisplay.Controls.Add(this.ctlScoreBannerDisplaySettings);
            this.tabScoreBannerDisplay.Location = new System.Drawing.Point(4, 22);
            this.tabScoreBannerDisplay.Name = "tabScoreBannerDisplay";
            this.tabScoreBannerDisplay.Size = new System.Drawing.Size(932, 520);
            this.tabScoreBannerDisplay.TabIndex = 11;
            this.tabScoreBannerDisplay.Text = "Score Banner Display";
            this.tabScoreBannerDisplay.UseVisualStyleBackColor = true;
            // 
            // ctlScoreBannerDisplaySettings
            // 
            this.ctlScoreBannerDisplaySettings.Config = null;
            this.ctlScoreBannerDisplaySettings.Location = new System.Drawing.Point(179, 58);
            this.ctlScoreBannerDisplaySettings.Name = "ctlScoreBannerDisplaySettings";
            this.ctlScoreBannerDisplaySettings.Options = null;
            this.ctlScoreBannerDisplaySettings.ProgramName = "";
            this.ctlScoreBannerDisplaySettings.Size = new System.Drawing.Size(628, 266);
            this.ctlScoreBannerDisplaySettings.TabIndex = 1;
            // 
            // tabScoreBannerColors
            // 
            this.tabScoreBannerColors.Controls.Add(this.tlpScoreBannerColors);
            this.tabScoreBannerColors.Location = new System.Drawing.Point(4, 22);
            this.tabScoreBannerColors.Name = "tabScoreBannerColors";
            this.tabScoreBannerColors.Size = new System.Drawing.Size(932, 520);
            this.tabScoreBannerColors.TabIndex = 12;
            this.tabScoreBannerColors.Text = "Score Banner Colors";
            this.tabScoreBannerColors.UseVisualStyleBackColor = true;
            // 
            // tlpScoreBannerColors
            // 
            this.tlpScoreBannerColors.ColumnCount = 1;
            this.tlpScoreBannerColors.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 100.0f));
            this.tlpScoreBannerColors.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20.0f));
            this.tlpScoreBannerColors.Controls.Add(this.ctlScoreBannerColorSettings, 0, 0);
            this.tlpScoreBannerColors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpScoreBannerColors.Location = new System.Drawing.Point(0, 0);
            this.tlpScoreBannerColors.Name = "tlpScoreBannerColors";
            this.tlpScoreBannerColors.RowCount = 1;
            this.tlpScoreBannerColors.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 100.0f));
            this.tlpScoreBannerColors.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Absolute, 74.0f));
            this.tlpScoreBannerColors.Size = new System.Drawing.Size(932, 520);
            this.tlpScoreBannerColors.TabIndex = 2;
            // 
            // ctlScoreBannerColorSettings
            // 
            this.ctlScoreBannerColorSettings.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ctlScoreBannerColorSettings.AutoSize = true;
            this.ctlScoreBannerColorSettings.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ctlScoreBannerColorSettings.Config = null;
            this.ctlScoreBannerColorSettings.Location = new System.Drawing.Point(25, 0);
            this.ctlScoreBannerColorSettings.MainLayout = MD.ScoreBanner.ColorSettings.MainLayoutEnum.FourColumns;
            this.ctlScoreBannerColorSettings.Margin = new System.Windows.Forms.Padding(0);
            this.ctlScoreBannerColorSettings.Name = "ctlScoreBannerColorSettings";
            this.ctlScoreBannerColorSettings.Options = null;
            this.ctlScoreBannerColorSettings.ProgramName = "";
            this.ctlScoreBannerColorSettings.Size = new System.Drawing.Size(882, 520);
            this.ctlScoreBannerColorSettings.TabIndex = 1;
            // 
            // tabDataOutput
            // 
            this.tabDataOutput.Controls.Add(this.dosDataOutput);
            this.tabDataOutput.Location = new System.Drawing.Point(4, 22);
            this.tabDataOutput.Name = "tabDataOutput";
            this.tabDataOutput.Padding = new System.Windows.Forms.Padding(3);
            this.tabDataOutput.Size = new System.Drawing.Size(932, 520);
            this.tabDataOutput.TabIndex = 2;
            this.tabDataOutput.Text = "Data Output";
            this.tabDataOutput.UseVisualStyleBackColor = true;
            // 
            // dosDataOutput
            // 
            this.dosDataOutput.Location = new System.Drawing.Point(241, 25);
            this.dosDataOutput.Name = "dosDataOutput";
            this.dosDataOutput.Options = null;
            this.dosDataOutput.Size = new System.Drawing.Size(450, 470);
            this.dosDataOutput.TabIndex = 3;
            // 
            // tabOther
            // 
            this.tabOther.Controls.Add(this.lblOtherConfirm);
            this.tabOther.Controls.Add(this.chkConfirmCloseScoreboard);
            this.tabOther.Controls.Add(this.chkConfirmResetTeamFouls);
            this.tabOther.Controls.Add(this.chkShowIntroScreenAtStartup);
            this.tabOther.Controls.Add(this.chkConfirmPeriodTimeReset);
            this.tabOther.Controls.Add(this.chkConfirmNewGame);
            this.tabOther.Controls.Add(this.kdsKeyDebounce);
            this.tabOther.Controls.Add(this.psPictureTopRightPicture);
            this.tabOther.Controls.Add(this.psPictureTopLeftPicture);
            this.tabOther.Controls.Add(this.dtsDigitType);
            this.tabOther.Controls.Add(this.cdsTopDisplayContent);
            this.tabOther.Controls.Add(this.psScoreboardLogo);
            this.tabOther.Controls.Add(this.ldNotices);
            this.tabOther.Location = new System.Drawing.Point(4, 22);
            this.tabOther.Name = "tabOther";
            this.tabOther.Padding = new System.Windows.Forms.Padding(3);
            this.tabOther.Size = new System.Drawing.Size(932, 520);
            this.tabOther.TabIndex = 1;
            this.tabOther.Text = "Other";
            this.tabOther.UseVisualStyleBackColor = true;
            // 
            // lblOtherConfirm
            // 
            this.lblOtherConfirm.AutoSize = true;
            this.lblOtherConfirm.Location = new System.Drawing.Point(20, 337);
            this.lblOtherConfirm.Name = "lblOtherConfirm";
            this.lblOtherConfirm.Size = new System.Drawing.Size(156, 13);
            this.lblOtherConfirm.TabIndex = 4;
            this.lblOtherConfirm.Text = "Ask me to confirm the following:";
            // 
            // chkConfirmCloseScoreboard
            // 
            this.chkConfirmCloseScoreboard.AutoSize = true;
            this.chkConfirmCloseScoreboard.Location = new System.Drawing.Point(40, 422);
            this.chkConfirmCloseScoreboard.Name = "chkConfirmCloseScoreboard";
            this.chkConfirmCloseScoreboard.Size = new System.Drawing.Size(134, 17);
            this.chkConfirmCloseScoreboard.TabIndex = 6;
            this.chkConfirmCloseScoreboard.Text = "Closing the scoreboard";
            this.chkConfirmCloseScoreboard.UseVisualStyleBackColor = true;
            // 
            // chkConfirmResetTeamFouls
            // 
            this.chkConfirmResetTeamFouls.AutoSize = true;
            this.chkConfirmResetTeamFouls.Location = new System.Drawing.Point(40, 399);
            this.chkConfirmResetTeamFouls.Name = "chkConfirmResetTeamFouls";
            this.chkConfirmResetTeamFouls.Size = new System.Drawing.Size(105, 17);
            this.chkConfirmResetTeamFouls.TabIndex = 5;
            this.chkConfirmResetTeamFouls.Text = "Reset team fouls";
            this.chkConfirmResetTeamFouls.UseVisualStyleBackColor = true;
            // 
            // chkConfirmPeriodTimeReset
            // 
            this.chkConfirmPeriodTimeReset.AutoSize = true;
            this.chkConfirmPeriodTimeReset.Location = new System.Drawing.Point(40, 376);
            this.chkConfirmPeriodTimeReset.Name = "chkConfirmPeriodTimeReset";
            this.chkConfirmPeriodTimeReset.Size = new System.Drawing.Size(108, 17);
            this.chkConfirmPeriodTimeReset.TabIndex = 4;
            this.chkConfirmPeriodTimeReset.Text = "Reset period time";
            this.chkConfirmPeriodTimeReset.UseVisualStyleBackColor = true;
            // 
            // chkConfirmNewGame
            // 
            this.chkConfirmNewGame.AutoSize = true;
            this.chkConfirmNewGame.Location = new System.Drawing.Point(40, 353);
            this.chkConfirmNewGame.Name = "chkConfirmNewGame";
            this.chkConfirmNewGame.Size = new System.Drawing.Size(77, 17);
            this.chkConfirmNewGame.TabIndex = 3;
            this.chkConfirmNewGame.Text = "New game";
            this.chkConfirmNewGame.UseVisualStyleBackColor = true;
            // 
            // kdsKeyDebounce
            // 
            this.kdsKeyDebounce.BackColor = System.Drawing.Color.Transparent;
            this.kdsKeyDebounce.Location = new System.Drawing.Point(23, 274);
            this.kdsKeyDebounce.Name = "kdsKeyDebounce";
            this.kdsKeyDebounce.Options = null;
            this.kdsKeyDebounce.Size = new System.Drawing.Size(267, 38);
            this.kdsKeyDebounce.TabIndex = 2;
            // 
            // psPictureTopRightPicture
            // 
            this.psPictureTopRightPicture.BackColor = System.Drawing.Color.Transparent;
            this.psPictureTopRightPicture.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.psPictureTopRightPicture.ChangeButtonText = "Change";
            this.psPictureTopRightPicture.ClearButtonText = "Clear";
            this.psPictureTopRightPicture.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.psPictureTopRightPicture.Location = new System.Drawing.Point(664, 25);
            this.psPictureTopRightPicture.Name = "psPictureTopRightPicture";
            this.psPictureTopRightPicture.Picture = null;
            this.psPictureTopRightPicture.PictureLabel = "Top right picture:";
            this.psPictureTopRightPicture.PictureSize = new System.Drawing.Size(75, 75);
            this.psPictureTopRightPicture.Size = new System.Drawing.Size(138, 91);
            this.psPictureTopRightPicture.TabIndex = 9;
            // 
            // psPictureTopLeftPicture
            // 
            this.psPictureTopLeftPicture.BackColor = System.Drawing.Color.Transparent;
            this.psPictureTopLeftPicture.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.psPictureTopLeftPicture.ChangeButtonText = "Change";
            this.psPictureTopLeftPicture.ClearButtonText = "Clear";
            this.psPictureTopLeftPicture.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.psPictureTopLeftPicture.Location = new System.Drawing.Point(471, 25);
            this.psPictureTopLeftPicture.Name = "psPictureTopLeftPicture";
            this.psPictureTopLeftPicture.Picture = null;
            this.psPictureTopLeftPicture.PictureLabel = "Top left picture:";
            this.psPictureTopLeftPicture.PictureSize = new System.Drawing.Size(75, 75);
            this.psPictureTopLeftPicture.Size = new System.Drawing.Size(138, 91);
            this.psPictureTopLeftPicture.TabIndex = 8;
            // 
            // dtsDigitType
            // 
            this.dtsDigitType.AllowedDigitTypes = new MD.LED.LEDTypeEnum[] { MD.LED.LEDTypeEnum.Segments, MD.LED.LEDTypeEnum.SegmentsThicker };
            this.dtsDigitType.BackColor = System.Drawing.Color.Transparent;
            this.dtsDigitType.BoxWidth = 120L;
            this.dtsDigitType.DigitSize = 45L;
            this.dtsDigitType.DigitTypeLabel = "Digit type:";
            this.dtsDigitType.DigitTypeSetting = MD.LED.LEDTypeEnum.Segments;
            this.dtsDigitType.Location = new System.Drawing.Point(23, 197);
            this.dtsDigitType.Name = "dtsDigitType";
            this.dtsDigitType.Size = new System.Drawing.Size(158, 55);
            this.dtsDigitType.TabIndex = 1;
            // 
            // cdsTopDisplayContent
            // 
            this.cdsTopDisplayContent.AutoSize = true;
            this.cdsTopDisplayContent.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.cdsTopDisplayContent.BackColor = System.Drawing.Color.Transparent;
            this.cdsTopDisplayContent.HeaderText = "Top of scoreboard displays:";
            this.cdsTopDisplayContent.Location = new System.Drawing.Point(23, 25);
            this.cdsTopDisplayContent.MessageBoxWidth = 170;
            this.cdsTopDisplayContent.MessageLabel = "Scoreboard title:";
            this.cdsTopDisplayContent.MessageMaxLength = 120;
            this.cdsTopDisplayContent.Name = "cdsTopDisplayContent";
            this.cdsTopDisplayContent.Options = null;
            this.cdsTopDisplayContent.PictureBoxSize = new System.Drawing.Size(230, 55);
            this.cdsTopDisplayContent.PictureLabel = "Scoreboard banner:";
            this.cdsTopDisplayContent.Size = new System.Drawing.Size(343, 149);
            this.cdsTopDisplayContent.TabIndex = 0;
            // 
            // ldNotices
            // 
            this.ldNotices.Location = new System.Drawing.Point(471, 322);
            this.ldNotices.Name = "ldNotices";
            this.ldNotices.NoticeLogger = null;
            this.ldNotices.Options = null;
            this.ldNotices.Size = new System.Drawing.Size(439, 167);
            this.ldNotices.TabIndex = 11;
            // 
            // sfdTeam
            // 
            this.sfdTeam.Filter = "Team Settings File (*.team)|*.team|All files (*.*)|*.*";
            // 
            // ofdTeam
            // 
            this.ofdTeam.Filter = "Team Settings File (*.team)|*.team|All files (*.*)|*.*";
            // 
            // btnRegistration
            // 
            this.btnRegistration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRegistration.Location = new System.Drawing.Point(12, 564);
            this.btnRegistration.Name = "btnRegistration";
            this.btnRegistration.Size = new System.Drawing.Size(130, 23);
            this.btnRegistration.TabIndex = 1;
            this.btnRegistration.Text = "Purchase Information";
            this.btnRegistration.UseVisualStyleBackColor = true;
            // 
            // btnUpgradeOptions
            // 
            this.btnUpgradeOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUpgradeOptions.Location = new System.Drawing.Point(148, 564);
            this.btnUpgradeOptions.Name = "btnUpgradeOptions";
            this.btnUpgradeOptions.Size = new System.Drawing.Size(148, 23);
            this.btnUpgradeOptions.TabIndex = 2;
            this.btnUpgradeOptions.Text = "Import Options From v2";
            this.btnUpgradeOptions.UseVisualStyleBackColor = true;
            // 
            // btnApply
            // 
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApply.Location = new System.Drawing.Point(877, 564);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 5;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            // 
            // frmOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(964, 599);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnUpgradeOptions);
            this.Controls.Add(this.btnRegistration);
            this.Controls.Add(this.tcTabs);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmOptions";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = SCREEN_NAME;
            this.tcTabs.ResumeLayout(false);
            this.tabGameSetup.ResumeLayout(false);
            this.tabGameSetup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.nsScoreChangeValue5).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.nsScoreChangeValue4).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.nsScoreChangeValue3).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.nsScoreChangeValue2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.nsScoreChangeValue1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.nsNumberOfRegularPeriodsInGame).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.tsTimeout2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.tsTimeout1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.tsPeriodLength).EndInit();
            this.tabTeams.ResumeLayout(false);
            this.gbTeam2.ResumeLayout(false);
            this.gbTeam1.ResumeLayout(false);
            this.tabScreenConfiguration.ResumeLayout(false);
            this.tlpScreenConfiguration.ResumeLayout(false);
            this.tlpScreenConfiguration.PerformLayout();
            this.tlpScreenConfigurationMain.ResumeLayout(false);
            this.tlpScreenConfigurationMain.PerformLayout();
            this.gbBackgroundPictures.ResumeLayout(false);
            this.tlpScreenConfigurationItems.ResumeLayout(false);
            this.tlpScreenConfigurationItems.PerformLayout();
            this.pnlScoreBanner.ResumeLayout(false);
            this.pnlScoreBanner.PerformLayout();
            this.tabVideos.ResumeLayout(false);
            this.tabVideos.PerformLayout();
            this.tabKeys.ResumeLayout(false);
            this.tabKeys.PerformLayout();
            this.tabColors.ResumeLayout(false);
            this.tabColors.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.nsSelectedElementDisplayScreenThickness).EndInit();
            this.tabSounds.ResumeLayout(false);
            this.tabText.ResumeLayout(false);
            this.tabText.PerformLayout();
            this.tabWebRemote.ResumeLayout(false);
            this.tabScoreBannerDisplay.ResumeLayout(false);
            this.tabScoreBannerColors.ResumeLayout(false);
            this.tlpScoreBannerColors.ResumeLayout(false);
            this.tlpScoreBannerColors.PerformLayout();
            this.tabDataOutput.ResumeLayout(false);
            this.tabOther.ResumeLayout(false);
            this.tabOther.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
