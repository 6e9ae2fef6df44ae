namespace Multisport_Scoreboard_Pro
{
    using System.Runtime.CompilerServices;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Windows.Forms;

    [DesignerGenerated]
    internal partial class frmOptions : Form
    {
        // Methods
        public frmOptions()
        {
            this.m_oKeyBindings = new MD.OptionsModularUI.KeyBindingList();
            this.m_oPictureBindings = new MD.OptionsModularUI.PictureBindingList();
            this.m_oCheckboxBindings = new MD.OptionsModularUI.CheckboxBindingList();
            this.m_oSoundBindings = new MD.OptionsModularUI.SoundBindingList();
            this.m_oStringBindings = new MD.OptionsModularUI.StringBindingList();
            this.m_oOtherBindings = new MD.OptionsModularUI.GenericBindingList<object>();
            this.m_TopLeftRightPicturesPrevEnabled = false;
            this.m_Loading = true;
            this.m_oOptionsSyncingFromMainScoreboard = new MD.Common.DisposableList();

            this.Resize += new System.EventHandler(this.frmOptions_Resize);
            this.Disposed += new System.EventHandler(this.frmOptions_Disposed);
            FormClosing += new FormClosingEventHandler(this.frmOptions_FormClosing);
            Load += new System.EventHandler(this.frmOptions_Load);

            this.InitializeComponent();
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (this.components != null))
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Fields
        private IContainer components;
        [AccessedThroughProperty("btnOk")]
        private Button _btnOk;
        [AccessedThroughProperty("btnCancel")]
        private Button _btnCancel;
        [AccessedThroughProperty("ksPeriodClockReset")]
        private MD.Options.KeySelect _ksPeriodClockReset;
        [AccessedThroughProperty("psScoreboardLogo")]
        private MD.Options.PictureSelect _psScoreboardLogo;
        private const string SCREEN_NAME = "Options";
        [AccessedThroughProperty("pssScreens")]
        private MD.NetworkScoreboard.ProfileScreenSelector _pssScreens;
        [AccessedThroughProperty("chkShowIntroScreenAtStartup")]
        private CheckBox _chkShowIntroScreenAtStartup;
        [AccessedThroughProperty("tcTabs")]
        private TabControl _tcTabs;
        [AccessedThroughProperty("tabKeys")]
        private TabPage _tabKeys;
        [AccessedThroughProperty("tabDataOutput")]
        private TabPage _tabDataOutput;
        [AccessedThroughProperty("tabOther")]
        private TabPage _tabOther;
        [AccessedThroughProperty("tabScreenConfiguration")]
        private TabPage _tabScreenConfiguration;
        [AccessedThroughProperty("dosDataOutput")]
        private MD.OptionsModularUI.DataOutputSelect _dosDataOutput;
        [AccessedThroughProperty("ldNotices")]
        private NoticeLog.LogDisplay _ldNotices;
        [AccessedThroughProperty("tabWebRemote")]
        private TabPage _tabWebRemote;
        [AccessedThroughProperty("hrssWebRemote")]
        private MD.HttpRemote2.HttpRemoteServerSelect _hrssWebRemote;
        [AccessedThroughProperty("Label4")]
        private Label _Label4;
        [AccessedThroughProperty("Label3")]
        private Label _Label3;
        [AccessedThroughProperty("tabSounds")]
        private TabPage _tabSounds;
        [AccessedThroughProperty("ssBuzzer")]
        private MD.Options.SoundSelect _ssBuzzer;
        [AccessedThroughProperty("ssEndOfTimeout")]
        private MD.Options.SoundSelect _ssEndOfTimeout;
        [AccessedThroughProperty("ssEndOfPeriod")]
        private MD.Options.SoundSelect _ssEndOfPeriod;
        [AccessedThroughProperty("tabTeams")]
        private TabPage _tabTeams;
        [AccessedThroughProperty("psTeamLogoTeam2")]
        private MD.Options.PictureSelect _psTeamLogoTeam2;
        [AccessedThroughProperty("psTeamLogoTeam1")]
        private MD.Options.PictureSelect _psTeamLogoTeam1;
        [AccessedThroughProperty("tsTeamNameTeam2")]
        private MD.Options.TextSelect _tsTeamNameTeam2;
        [AccessedThroughProperty("tsTeamNameTeam1")]
        private MD.Options.TextSelect _tsTeamNameTeam1;
        [AccessedThroughProperty("tabVideos")]
        private TabPage _tabVideos;
        [AccessedThroughProperty("vpsVideoPlayer")]
        private MD.OptionsModularUI.VideoPlayerSelect _vpsVideoPlayer;
        [AccessedThroughProperty("gbTeam1")]
        private GroupBox _gbTeam1;
        [AccessedThroughProperty("btnTeam1Export")]
        private Button _btnTeam1Export;
        [AccessedThroughProperty("btnTeam1Import")]
        private Button _btnTeam1Import;
        [AccessedThroughProperty("sfdTeam")]
        private SaveFileDialog _sfdTeam;
        [AccessedThroughProperty("ofdTeam")]
        private OpenFileDialog _ofdTeam;
        [AccessedThroughProperty("gbTeam2")]
        private GroupBox _gbTeam2;
        [AccessedThroughProperty("btnTeam2Import")]
        private Button _btnTeam2Import;
        [AccessedThroughProperty("btnTeam2Export")]
        private Button _btnTeam2Export;
        [AccessedThroughProperty("Button1")]
        private Button _Button1;
        [AccessedThroughProperty("Button2")]
        private Button _Button2;
        [AccessedThroughProperty("cdsTopDisplayContent")]
        private MD.OptionsModularUI.ContentDisplaySelect _cdsTopDisplayContent;
        [AccessedThroughProperty("dtsDigitType")]
        private MD.Options.DigitTypeSelect _dtsDigitType;
        [AccessedThroughProperty("cdsPeriodClockDirection")]
        private MD.Options.ClockDirectionSelect _cdsPeriodClockDirection;
        [AccessedThroughProperty("tabGameSetup")]
        private TabPage _tabGameSetup;
        [AccessedThroughProperty("tabText")]
        private TabPage _tabText;
        [AccessedThroughProperty("tsTextPeriod")]
        private MD.Options.TextSelect _tsTextPeriod;
        [AccessedThroughProperty("tsTextFouls")]
        private MD.Options.TextSelect _tsTextFouls;
        [AccessedThroughProperty("tsTextScore")]
        private MD.Options.TextSelect _tsTextScore;
        [AccessedThroughProperty("tsTextPossession")]
        private MD.Options.TextSelect _tsTextPossession;
        [AccessedThroughProperty("btnTextReset")]
        private Button _btnTextReset;
        [AccessedThroughProperty("tabColors")]
        private TabPage _tabColors;
        [AccessedThroughProperty("csColorBackground")]
        private MD.Options.ColorSelect _csColorBackground;
        [AccessedThroughProperty("csColorFouls")]
        private MD.Options.ColorSelect _csColorFouls;
        [AccessedThroughProperty("csColorPeriod")]
        private MD.Options.ColorSelect _csColorPeriod;
        [AccessedThroughProperty("csColorScores")]
        private MD.Options.ColorSelect _csColorScores;
        [AccessedThroughProperty("csColorPeriodClock")]
        private MD.Options.ColorSelect _csColorPeriodClock;
        [AccessedThroughProperty("csColorTextAndBorders")]
        private MD.Options.ColorSelect _csColorTextAndBorders;
        [AccessedThroughProperty("csColorNumberBackground")]
        private MD.Options.ColorSelect _csColorNumberBackground;
        [AccessedThroughProperty("btnColorsReset")]
        private Button _btnColorsReset;
        [AccessedThroughProperty("csColorPossessionOn")]
        private MD.Options.ColorSelect _csColorPossessionOn;
        [AccessedThroughProperty("csColorTeam1Name")]
        private MD.Options.ColorSelect _csColorTeam1Name;
        [AccessedThroughProperty("csColorTeam2Name")]
        private MD.Options.ColorSelect _csColorTeam2Name;
        [AccessedThroughProperty("fsFontOtherFieldHeaders")]
        private MD.OptionsModularUI.FontSelect _fsFontOtherFieldHeaders;
        [AccessedThroughProperty("fsFontTeam2")]
        private MD.OptionsModularUI.FontSelect _fsFontTeam2;
        [AccessedThroughProperty("fsFontTeam1")]
        private MD.OptionsModularUI.FontSelect _fsFontTeam1;
        [AccessedThroughProperty("csColorPossessionOff")]
        private MD.Options.ColorSelect _csColorPossessionOff;
        [AccessedThroughProperty("btnFontReset")]
        private Button _btnFontReset;
        [AccessedThroughProperty("fsFontScoreboardTitle")]
        private MD.OptionsModularUI.FontSelect _fsFontScoreboardTitle;
        [AccessedThroughProperty("lblText")]
        private Label _lblText;
        [AccessedThroughProperty("lblFonts")]
        private Label _lblFonts;
        [AccessedThroughProperty("lblNumberOfRegularPeriodsInGame")]
        private Label _lblNumberOfRegularPeriodsInGame;
        [AccessedThroughProperty("lblOvertimePeriodIndicator")]
        private Label _lblOvertimePeriodIndicator;
        [AccessedThroughProperty("cboOvertimePeriodIndicator")]
        private ComboBox _cboOvertimePeriodIndicator;
        [AccessedThroughProperty("psPictureTopRightPicture")]
        private MD.Options.PictureSelect _psPictureTopRightPicture;
        [AccessedThroughProperty("psPictureTopLeftPicture")]
        private MD.Options.PictureSelect _psPictureTopLeftPicture;
        [AccessedThroughProperty("psPictureBackgroundPictureDisplayScreen")]
        private MD.Options.PictureSelect _psPictureBackgroundPictureDisplayScreen;
        [AccessedThroughProperty("ksPossessionTeam2")]
        private MD.Options.KeySelect _ksPossessionTeam2;
        [AccessedThroughProperty("ksPossessionTeam1")]
        private MD.Options.KeySelect _ksPossessionTeam1;
        [AccessedThroughProperty("ksPeriodMinus1")]
        private MD.Options.KeySelect _ksPeriodMinus1;
        [AccessedThroughProperty("ksPeriodPlus1")]
        private MD.Options.KeySelect _ksPeriodPlus1;
        [AccessedThroughProperty("ksShowGameClockTimeOfDay")]
        private MD.Options.KeySelect _ksShowGameClockTimeOfDay;
        [AccessedThroughProperty("ksTimeout2")]
        private MD.Options.KeySelect _ksTimeout2;
        [AccessedThroughProperty("ksTimeout1")]
        private MD.Options.KeySelect _ksTimeout1;
        [AccessedThroughProperty("ksShowScoreboard")]
        private MD.Options.KeySelect _ksShowScoreboard;
        [AccessedThroughProperty("ksBuzzerSound")]
        private MD.Options.KeySelect _ksBuzzerSound;
        [AccessedThroughProperty("ksNewGame")]
        private MD.Options.KeySelect _ksNewGame;
        [AccessedThroughProperty("ksClearValue")]
        private MD.Options.KeySelect _ksClearValue;
        [AccessedThroughProperty("ksPossessionNone")]
        private MD.Options.KeySelect _ksPossessionNone;
        [AccessedThroughProperty("ksTeam1ScoreChangeValue1")]
        private MD.Options.KeySelect _ksTeam1ScoreChangeValue1;
        [AccessedThroughProperty("ksTeam1FoulsMinus1")]
        private MD.Options.KeySelect _ksTeam1FoulsMinus1;
        [AccessedThroughProperty("ksTeam1FoulsPlus1")]
        private MD.Options.KeySelect _ksTeam1FoulsPlus1;
        [AccessedThroughProperty("ksTeam1ScoreChangeValue5")]
        private MD.Options.KeySelect _ksTeam1ScoreChangeValue5;
        [AccessedThroughProperty("ksTeam1ScoreChangeValue3")]
        private MD.Options.KeySelect _ksTeam1ScoreChangeValue3;
        [AccessedThroughProperty("ksTeam1ScoreChangeValue2")]
        private MD.Options.KeySelect _ksTeam1ScoreChangeValue2;
        [AccessedThroughProperty("ksTeam2FoulsMinus1")]
        private MD.Options.KeySelect _ksTeam2FoulsMinus1;
        [AccessedThroughProperty("ksTeam2FoulsPlus1")]
        private MD.Options.KeySelect _ksTeam2FoulsPlus1;
        [AccessedThroughProperty("ksTeam2ScoreChangeValue5")]
        private MD.Options.KeySelect _ksTeam2ScoreChangeValue5;
        [AccessedThroughProperty("ksTeam2ScoreChangeValue3")]
        private MD.Options.KeySelect _ksTeam2ScoreChangeValue3;
        [AccessedThroughProperty("ksTeam2ScoreChangeValue2")]
        private MD.Options.KeySelect _ksTeam2ScoreChangeValue2;
        [AccessedThroughProperty("ksTeam2ScoreChangeValue1")]
        private MD.Options.KeySelect _ksTeam2ScoreChangeValue1;
        [AccessedThroughProperty("lblKeysTeam2")]
        private Label _lblKeysTeam2;
        [AccessedThroughProperty("lblKeysClick")]
        private Label _lblKeysClick;
        [AccessedThroughProperty("lblKeysClock")]
        private Label _lblKeysClock;
        [AccessedThroughProperty("lblKeysTeam1")]
        private Label _lblKeysTeam1;
        [AccessedThroughProperty("lblKeysPeriod")]
        private Label _lblKeysPeriod;
        [AccessedThroughProperty("lblKeysPossession")]
        private Label _lblKeysPossession;
        [AccessedThroughProperty("lblKeysOther")]
        private Label _lblKeysOther;
        [AccessedThroughProperty("btnKeysReset")]
        private Button _btnKeysReset;
        [AccessedThroughProperty("btnKeysPrint")]
        private Button _btnKeysPrint;
        [AccessedThroughProperty("kdsKeyDebounce")]
        private MD.OptionsModularUI.KeyDebounceSelect _kdsKeyDebounce;
        [AccessedThroughProperty("tsTextPeriodTime")]
        private MD.Options.TextSelect _tsTextPeriodTime;
        [AccessedThroughProperty("ksPeriodClockStop")]
        private MD.Options.KeySelect _ksPeriodClockStop;
        [AccessedThroughProperty("ksPeriodClockStart")]
        private MD.Options.KeySelect _ksPeriodClockStart;
        [AccessedThroughProperty("tlpScreenConfiguration")]
        private TableLayoutPanel _tlpScreenConfiguration;
        [AccessedThroughProperty("ksResetTeamFouls")]
        private MD.Options.KeySelect _ksResetTeamFouls;
        [AccessedThroughProperty("chkConfirmCloseScoreboard")]
        private CheckBox _chkConfirmCloseScoreboard;
        [AccessedThroughProperty("chkConfirmResetTeamFouls")]
        private CheckBox _chkConfirmResetTeamFouls;
        [AccessedThroughProperty("chkConfirmPeriodTimeReset")]
        private CheckBox _chkConfirmPeriodTimeReset;
        [AccessedThroughProperty("chkConfirmNewGame")]
        private CheckBox _chkConfirmNewGame;
        [AccessedThroughProperty("lblOtherConfirm")]
        private Label _lblOtherConfirm;
        [AccessedThroughProperty("ksShowCorrectionScreen")]
        private MD.Options.KeySelect _ksShowCorrectionScreen;
        [AccessedThroughProperty("tabScoreBannerDisplay")]
        private TabPage _tabScoreBannerDisplay;
        [AccessedThroughProperty("tabScoreBannerColors")]
        private TabPage _tabScoreBannerColors;
        [AccessedThroughProperty("ctlScoreBannerDisplaySettings")]
        private MD.ScoreBanner.DisplaySettings _ctlScoreBannerDisplaySettings;
        [AccessedThroughProperty("ctlScoreBannerColorSettings")]
        private MD.ScoreBanner.ColorSettings _ctlScoreBannerColorSettings;
        [AccessedThroughProperty("tlpScoreBannerColors")]
        private TableLayoutPanel _tlpScoreBannerColors;
        [AccessedThroughProperty("tlpScreenConfigurationItems")]
        private TableLayoutPanel _tlpScreenConfigurationItems;
        [AccessedThroughProperty("chkShowScoreBanner")]
        private CheckBox _chkShowScoreBanner;
        [AccessedThroughProperty("csSelectedElementDisplayScreenColor")]
        private MD.Options.ColorSelect _csSelectedElementDisplayScreenColor;
        [AccessedThroughProperty("lblSelectedElementDisplayScreenThickness")]
        private Label _lblSelectedElementDisplayScreenThickness;
        [AccessedThroughProperty("chkSelectedElementDisplayScreenEnabled")]
        private CheckBox _chkSelectedElementDisplayScreenEnabled;
        [AccessedThroughProperty("tsPeriodLength")]
        private MD.Options.TimeSelect2 _tsPeriodLength;
        [AccessedThroughProperty("tsTimeout2")]
        private MD.Options.TimeSelect2 _tsTimeout2;
        [AccessedThroughProperty("tsTimeout1")]
        private MD.Options.TimeSelect2 _tsTimeout1;
        [AccessedThroughProperty("nsNumberOfRegularPeriodsInGame")]
        private MD.Options.NumberSelect _nsNumberOfRegularPeriodsInGame;
        [AccessedThroughProperty("nsSelectedElementDisplayScreenThickness")]
        private MD.Options.NumberSelect _nsSelectedElementDisplayScreenThickness;
        [AccessedThroughProperty("tlpScreenConfigurationMain")]
        private TableLayoutPanel _tlpScreenConfigurationMain;
        [AccessedThroughProperty("gbBackgroundPictures")]
        private GroupBox _gbBackgroundPictures;
        [AccessedThroughProperty("chkVideosEnabled")]
        private CheckBox _chkVideosEnabled;
        [AccessedThroughProperty("btnRegistration")]
        private Button _btnRegistration;
        [AccessedThroughProperty("btnUpgradeOptions")]
        private Button _btnUpgradeOptions;
        [AccessedThroughProperty("btnApply")]
        private Button _btnApply;
        [AccessedThroughProperty("chkUsePossession")]
        private CheckBox _chkUsePossession;
        [AccessedThroughProperty("chkUseFouls")]
        private CheckBox _chkUseFouls;
        [AccessedThroughProperty("chkUsePeriod")]
        private CheckBox _chkUsePeriod;
        [AccessedThroughProperty("lblScoreChangeValue4Details")]
        private LinkLabel _lblScoreChangeValue4Details;
        [AccessedThroughProperty("ksTeam2ScoreChangeValue4")]
        private MD.Options.KeySelect _ksTeam2ScoreChangeValue4;
        [AccessedThroughProperty("ksTeam1ScoreChangeValue4")]
        private MD.Options.KeySelect _ksTeam1ScoreChangeValue4;
        [AccessedThroughProperty("lblScoreChangeValue5Details")]
        private LinkLabel _lblScoreChangeValue5Details;
        [AccessedThroughProperty("lblScoreChangeValue3Details")]
        private LinkLabel _lblScoreChangeValue3Details;
        [AccessedThroughProperty("lblScoreChangeValue2Details")]
        private LinkLabel _lblScoreChangeValue2Details;
        [AccessedThroughProperty("lblScoreChangeValue1Details")]
        private LinkLabel _lblScoreChangeValue1Details;
        [AccessedThroughProperty("Label6")]
        private Label _Label6;
        [AccessedThroughProperty("Label2")]
        private Label _Label2;
        [AccessedThroughProperty("Label5")]
        private Label _Label5;
        [AccessedThroughProperty("Label1")]
        private Label _Label1;
        [AccessedThroughProperty("lblScoreIncrement1Value")]
        private Label _lblScoreIncrement1Value;
        [AccessedThroughProperty("nsScoreChangeValue5")]
        private MD.Options.NumberSelect _nsScoreChangeValue5;
        [AccessedThroughProperty("nsScoreChangeValue4")]
        private MD.Options.NumberSelect _nsScoreChangeValue4;
        [AccessedThroughProperty("nsScoreChangeValue3")]
        private MD.Options.NumberSelect _nsScoreChangeValue3;
        [AccessedThroughProperty("nsScoreChangeValue2")]
        private MD.Options.NumberSelect _nsScoreChangeValue2;
        [AccessedThroughProperty("nsScoreChangeValue1")]
        private MD.Options.NumberSelect _nsScoreChangeValue1;
        [AccessedThroughProperty("pnlScoreBanner")]
        private Panel _pnlScoreBanner;
        [AccessedThroughProperty("btnResetScoreBannerWindowState")]
        private Button _btnResetScoreBannerWindowState;
        [AccessedThroughProperty("m_oWebRemoteSelectManager")]
        private MD.HttpRemote2.HttpRemoteServerSelectManager _m_oWebRemoteSelectManager;
        [AccessedThroughProperty("m_oOptions")]
        private ScoreboardOptions _m_oOptions;
        private NonSavedOptions m_oNonSavedOptions;
        [AccessedThroughProperty("m_oScoreboard")]
        private MultisportScoreboardPro _m_oScoreboard;
        private MD.ScoreBanner.ScoreBannerConfig m_oScoreBannerConfig;
        private MD.OptionsModularUI.KeyBindingList m_oKeyBindings;
        private MD.OptionsModularUI.PictureBindingList m_oPictureBindings;
        private MD.OptionsModularUI.CheckboxBindingList m_oCheckboxBindings;
        private MD.OptionsModularUI.SoundBindingList m_oSoundBindings;
        private MD.OptionsModularUI.StringBindingList m_oStringBindings;
        private MD.OptionsModularUI.GenericBindingList<object> m_oOtherBindings;
        [AccessedThroughProperty("m_oSelectedElementDisplayScreenEnabled")]
        private MD.OptionsModular.BooleanOption _m_oSelectedElementDisplayScreenEnabled;
        [AccessedThroughProperty("m_oDataOutputEnabled")]
        private MD.OptionsModular.BooleanOption _m_oDataOutputEnabled;
        [AccessedThroughProperty("m_oShowScoreBanner")]
        private MD.OptionsModular.BooleanOption _m_oShowScoreBanner;
        [AccessedThroughProperty("m_oVideosEnabled")]
        private MD.OptionsModular.BooleanOption _m_oVideosEnabled;
        [AccessedThroughProperty("m_oUsePossession")]
        private MD.OptionsModular.BooleanOption _m_oUsePossession;
        [AccessedThroughProperty("m_oUseFouls")]
        private MD.OptionsModular.BooleanOption _m_oUseFouls;
        [AccessedThroughProperty("m_oUsePeriod")]
        private MD.OptionsModular.BooleanOption _m_oUsePeriod;
        [AccessedThroughProperty("m_oPictureTopLeftPicture")]
        private MD.OptionsModular.PictureOption _m_oPictureTopLeftPicture;
        [AccessedThroughProperty("m_oPictureTopRightPicture")]
        private MD.OptionsModular.PictureOption _m_oPictureTopRightPicture;
        private bool m_TopLeftRightPicturesPrevEnabled;
        private bool m_Loading;
        private KeySetting[] m_oKeysSettings;
        private TextSetting[] m_oTextTabTextSettings;
        private FontSetting[] m_oTextTabFontSettings;
        private ColorSetting[] m_oColorTabColorSettings;
        private ExecuteDelegate m_oApplyCallback;
        private ExecuteDelegate m_oCloseCallback;
        private MD.Common.DisposableList m_oOptionsSyncingFromMainScoreboard;
    }


}
