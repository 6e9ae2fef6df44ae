using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace Multisport_Scoreboard_Pro
{
    internal partial class frmOptions : Form
    {
        internal virtual MD.Options.KeySelect ksTeam1ScoreChangeValue5 { get; set; }

        internal virtual MD.Options.KeySelect ksTeam1ScoreChangeValue3 { get; set; }

        internal virtual MD.Options.KeySelect ksTeam1ScoreChangeValue2 { get; set; }

        internal virtual MD.Options.KeySelect ksTeam2FoulsMinus1 { get; set; }

        internal virtual MD.Options.KeySelect ksTeam2FoulsPlus1 { get; set; }

        internal virtual MD.Options.KeySelect ksTeam2ScoreChangeValue5 { get; set; }

        internal virtual MD.Options.KeySelect ksTeam2ScoreChangeValue3 { get; set; }

        internal virtual MD.Options.KeySelect ksTeam2ScoreChangeValue2 { get; set; }

        internal virtual MD.Options.KeySelect ksTeam2ScoreChangeValue1 { get; set; }

        internal virtual Label lblKeysTeam2 { get; set; }

        internal virtual Label lblKeysClick { get; set; }

        internal virtual Label lblKeysClock { get; set; }

        internal virtual Label lblKeysTeam1 { get; set; }

        internal virtual Label lblKeysPeriod { get; set; }

        internal virtual Label lblKeysPossession { get; set; }

        internal virtual Label lblKeysOther { get; set; }

        internal virtual Button btnKeysReset
        {
            get
            {
                return _btnKeysReset;
            }

            set
            {
                var withBlock = _btnKeysReset;
                if (withBlock is object)
                    withBlock.Click -= btnKeysReset_Click;
                _btnKeysReset = value;
                if (_btnKeysReset is object)
                    _btnKeysReset.Click += btnKeysReset_Click;
            }
        }

        internal virtual Button btnKeysPrint
        {
            get
            {
                return _btnKeysPrint;
            }

            set
            {
                var withBlock = _btnKeysPrint;
                if (withBlock is object)
                    withBlock.Click -= btnKeysPrint_Click;
                _btnKeysPrint = value;
                if (_btnKeysPrint is object)
                    _btnKeysPrint.Click += btnKeysPrint_Click;
            }
        }

        internal virtual MD.OptionsModularUI.KeyDebounceSelect kdsKeyDebounce { get; set; }

        internal virtual MD.Options.TextSelect tsTextPeriodTime { get; set; }

        internal virtual MD.Options.KeySelect ksPeriodClockStop { get; set; }

        internal virtual MD.Options.KeySelect ksPeriodClockStart { get; set; }

        internal virtual TableLayoutPanel tlpScreenConfiguration { get; set; }

        internal virtual MD.Options.KeySelect ksResetTeamFouls { get; set; }

        internal virtual CheckBox chkConfirmCloseScoreboard { get; set; }

        internal virtual CheckBox chkConfirmResetTeamFouls { get; set; }

        internal virtual CheckBox chkConfirmPeriodTimeReset { get; set; }

        internal virtual CheckBox chkConfirmNewGame { get; set; }

        internal virtual Label lblOtherConfirm { get; set; }

        internal virtual MD.Options.KeySelect ksShowCorrectionScreen { get; set; }

        internal virtual TabPage tabScoreBannerDisplay { get; set; }

        internal virtual TabPage tabScoreBannerColors { get; set; }

        internal virtual MD.ScoreBanner.DisplaySettings ctlScoreBannerDisplaySettings { get; set; }

        internal virtual MD.ScoreBanner.ColorSettings ctlScoreBannerColorSettings { get; set; }

        internal virtual TableLayoutPanel tlpScoreBannerColors { get; set; }

        internal virtual TableLayoutPanel tlpScreenConfigurationItems { get; set; }

        internal virtual CheckBox chkShowScoreBanner { get; set; }

        internal virtual MD.Options.ColorSelect csSelectedElementDisplayScreenColor { get; set; }

        internal virtual Label lblSelectedElementDisplayScreenThickness { get; set; }

        internal virtual CheckBox chkSelectedElementDisplayScreenEnabled { get; set; }

        internal virtual MD.Options.TimeSelect2 tsPeriodLength { get; set; }

        internal virtual MD.Options.TimeSelect2 tsTimeout2 { get; set; }

        internal virtual MD.Options.TimeSelect2 tsTimeout1 { get; set; }

        internal virtual MD.Options.NumberSelect nsNumberOfRegularPeriodsInGame { get; set; }

        internal virtual MD.Options.NumberSelect nsSelectedElementDisplayScreenThickness { get; set; }

        internal virtual TableLayoutPanel tlpScreenConfigurationMain { get; set; }

        internal virtual GroupBox gbBackgroundPictures { get; set; }

        internal virtual CheckBox chkVideosEnabled { get; set; }

        internal virtual Button btnRegistration
        {
            get
            {
                return _btnRegistration;
            }

            set
            {
                var withBlock = _btnRegistration;
                if (withBlock is object)
                    withBlock.Click -= btnRegistration_Click;
                _btnRegistration = value;
                if (_btnRegistration is object)
                    _btnRegistration.Click += btnRegistration_Click;
            }
        }

        internal virtual Button btnUpgradeOptions
        {
            get
            {
                return _btnUpgradeOptions;
            }

            set
            {
                var withBlock = _btnUpgradeOptions;
                if (withBlock is object)
                    withBlock.Click -= btnUpgradeOptions_Click;
                _btnUpgradeOptions = value;
                if (_btnUpgradeOptions is object)
                    _btnUpgradeOptions.Click += btnUpgradeOptions_Click;
            }
        }

        internal virtual Button btnApply
        {
            get
            {
                return _btnApply;
            }

            set
            {
                var withBlock = _btnApply;
                if (withBlock is object)
                    withBlock.Click -= btnApply_Click;
                _btnApply = value;
                if (_btnApply is object)
                    _btnApply.Click += btnApply_Click;
            }
        }

        internal virtual CheckBox chkUsePossession { get; set; }

        internal virtual CheckBox chkUseFouls { get; set; }

        internal virtual CheckBox chkUsePeriod { get; set; }

        internal virtual LinkLabel lblScoreChangeValue4Details
        {
            get
            {
                return _lblScoreChangeValue4Details;
            }

            set
            {
                var withBlock = _lblScoreChangeValue4Details;
                if (withBlock is object)
                    withBlock.LinkClicked -= lblScoreChangeValue4Details_LinkClicked;
                _lblScoreChangeValue4Details = value;
                if (_lblScoreChangeValue4Details is object)
                    _lblScoreChangeValue4Details.LinkClicked += lblScoreChangeValue4Details_LinkClicked;
            }
        }

        internal virtual MD.Options.KeySelect ksTeam2ScoreChangeValue4 { get; set; }

        internal virtual MD.Options.KeySelect ksTeam1ScoreChangeValue4 { get; set; }

        internal virtual LinkLabel lblScoreChangeValue5Details
        {
            get
            {
                return _lblScoreChangeValue5Details;
            }

            set
            {
                var withBlock = _lblScoreChangeValue5Details;
                if (withBlock is object)
                    withBlock.LinkClicked -= lblScoreChangeValue5Details_LinkClicked;
                _lblScoreChangeValue5Details = value;
                if (_lblScoreChangeValue5Details is object)
                    _lblScoreChangeValue5Details.LinkClicked += lblScoreChangeValue5Details_LinkClicked;
            }
        }

        internal virtual LinkLabel lblScoreChangeValue3Details
        {
            get
            {
                return _lblScoreChangeValue3Details;
            }

            set
            {
                var withBlock = _lblScoreChangeValue3Details;
                if (withBlock is object)
                    withBlock.LinkClicked -= lblScoreChangeValue3Details_LinkClicked;
                _lblScoreChangeValue3Details = value;
                if (_lblScoreChangeValue3Details is object)
                    _lblScoreChangeValue3Details.LinkClicked += lblScoreChangeValue3Details_LinkClicked;
            }
        }

        internal virtual LinkLabel lblScoreChangeValue2Details
        {
            get
            {
                return _lblScoreChangeValue2Details;
            }

            set
            {
                var withBlock = _lblScoreChangeValue2Details;
                if (withBlock is object)
                    withBlock.LinkClicked -= lblScoreChangeValue2Details_LinkClicked;
                _lblScoreChangeValue2Details = value;
                if (_lblScoreChangeValue2Details is object)
                    _lblScoreChangeValue2Details.LinkClicked += lblScoreChangeValue2Details_LinkClicked;
            }
        }

        internal virtual LinkLabel lblScoreChangeValue1Details
        {
            get
            {
                return _lblScoreChangeValue1Details;
            }

            set
            {
                var withBlock = _lblScoreChangeValue1Details;
                if (withBlock is object)
                    withBlock.LinkClicked -= lblScoreChangeValue1Details_LinkClicked;
                _lblScoreChangeValue1Details = value;
                if (_lblScoreChangeValue1Details is object)
                    _lblScoreChangeValue1Details.LinkClicked += lblScoreChangeValue1Details_LinkClicked;
            }
        }

        internal virtual Label Label6 { get; set; }

        internal virtual Label Label2 { get; set; }

        internal virtual Label Label5 { get; set; }

        internal virtual Label Label1 { get; set; }

        internal virtual Label lblScoreIncrement1Value { get; set; }

        internal virtual MD.Options.NumberSelect nsScoreChangeValue5 { get; set; }

        internal virtual MD.Options.NumberSelect nsScoreChangeValue4 { get; set; }

        internal virtual MD.Options.NumberSelect nsScoreChangeValue3 { get; set; }

        internal virtual MD.Options.NumberSelect nsScoreChangeValue2 { get; set; }

        internal virtual MD.Options.NumberSelect nsScoreChangeValue1 { get; set; }

        internal virtual Panel pnlScoreBanner { get; set; }

        internal virtual Button btnResetScoreBannerWindowState
        {
            get
            {
                return _btnResetScoreBannerWindowState;
            }

            set
            {
                var withBlock = _btnResetScoreBannerWindowState;
                if (withBlock is object)
                    withBlock.Click -= btnResetScoreBannerWindowState_Click;
                _btnResetScoreBannerWindowState = value;
                if (_btnResetScoreBannerWindowState is object)
                    _btnResetScoreBannerWindowState.Click += btnResetScoreBannerWindowState_Click;
            }
        }


        private static string m_sTeamExportImportPath = "";


        private ScoreboardOptions m_oOptions
        {
            get
            {
                return _m_oOptions;
            }

            set
            {
                var withBlock = _m_oOptions;
                if (withBlock is object)
                    withBlock.ScoreChangeValueChanged -= m_oOptions_ScoreChangeValueChanged;
                _m_oOptions = value;
                if (_m_oOptions is object)
                    _m_oOptions.ScoreChangeValueChanged += m_oOptions_ScoreChangeValueChanged;
            }
        }
        private MultisportScoreboardPro m_oScoreboard
        {
            get
            {
                return _m_oScoreboard;
            }

            set
            {
                _m_oScoreboard = value;
            }
        }

        private MD.HttpRemote2.HttpRemoteServerSelectManager m_oWebRemoteSelectManager
        {
            get
            {
                return _m_oWebRemoteSelectManager;
            }

            set
            {
                var withBlock = _m_oWebRemoteSelectManager;
                if (withBlock is object)
                    withBlock.RunningChanging -= m_oWebRemoteSelectManager_RunningChanging;
                _m_oWebRemoteSelectManager = value;
                if (_m_oWebRemoteSelectManager is object)
                    _m_oWebRemoteSelectManager.RunningChanging += m_oWebRemoteSelectManager_RunningChanging;
            }
        }

        private MD.OptionsModular.BooleanOption m_oSelectedElementDisplayScreenEnabled
        {
            get
            {
                return _m_oSelectedElementDisplayScreenEnabled;
            }

            set
            {
                var withBlock = _m_oSelectedElementDisplayScreenEnabled;
                if (withBlock is object)
                    withBlock.ValueChanged -= m_oSelectedElementDisplayScreenEnabled_ValueChanged;
                _m_oSelectedElementDisplayScreenEnabled = value;
                if (_m_oSelectedElementDisplayScreenEnabled is object)
                    _m_oSelectedElementDisplayScreenEnabled.ValueChanged += m_oSelectedElementDisplayScreenEnabled_ValueChanged;
            }
        }
        private MD.OptionsModular.BooleanOption m_oDataOutputEnabled
        {
            get
            {
                return _m_oDataOutputEnabled;
            }

            set
            {
                var withBlock = _m_oDataOutputEnabled;
                if (withBlock is object)
                    withBlock.ValueChanged -= m_oDataOutputEnabled_ValueChanged;
                _m_oDataOutputEnabled = value;
                if (_m_oDataOutputEnabled is object)
                    _m_oDataOutputEnabled.ValueChanged += m_oDataOutputEnabled_ValueChanged;
            }
        }
    }
}
