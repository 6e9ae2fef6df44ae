namespace Multisport_Scoreboard_Pro {
	partial class frmOptions {
		internal virtual System.Windows.Forms.Button btnOk {
			get { return _btnOk; }
			set {
				if (_btnOk != null) {
					_btnOk.Click -= btnOk_Click;
				}
				_btnOk = value;
				if (_btnOk != null) {
					_btnOk.Click += btnOk_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.Button btnCancel {
			get { return _btnCancel; }
			set {
				if (_btnCancel != null) {
					_btnCancel.Click -= btnCancel_Click;
				}
				_btnCancel = value;
				if (_btnCancel != null) {
					_btnCancel.Click += btnCancel_Click;
				}
			}
		}
		internal virtual MD.Options.KeySelect ksPeriodClockReset { get; set; }
		internal virtual MD.Options.PictureSelect psScoreboardLogo { get; set; }
		internal virtual MD.NetworkScoreboard.ProfileScreenSelector pssScreens {
			get { return _pssScreens; }
			set {
				if (_pssScreens != null) {
					_pssScreens.SizePositionWizardVisibleChanged -= pssScreens_SizePositionWizardVisibleChanged;
					_pssScreens.ProfileScreenTypeGroupEnabledChanging -= pssScreens_ProfileScreenTypeGroupEnabledChanging;
					_pssScreens.ProfileScreenChanged -= pssScreens_ProfileScreenChanged;
					_pssScreens.PositionUsingCoordinatesSelecting -= pssScreens_PositionUsingCoordinatesSelecting;
				}
				_pssScreens = value;
				if (_pssScreens != null) {
					_pssScreens.SizePositionWizardVisibleChanged += pssScreens_SizePositionWizardVisibleChanged;
					_pssScreens.ProfileScreenTypeGroupEnabledChanging += pssScreens_ProfileScreenTypeGroupEnabledChanging;
					_pssScreens.ProfileScreenChanged += pssScreens_ProfileScreenChanged;
					_pssScreens.PositionUsingCoordinatesSelecting += pssScreens_PositionUsingCoordinatesSelecting;
				}
			}
		}
		internal virtual System.Windows.Forms.CheckBox chkShowIntroScreenAtStartup { get; set; }
		internal virtual System.Windows.Forms.TabControl tcTabs { get; set; }
		internal virtual System.Windows.Forms.TabPage tabKeys { get; set; }
		internal virtual System.Windows.Forms.TabPage tabDataOutput { get; set; }
		internal virtual System.Windows.Forms.TabPage tabOther { get; set; }
		internal virtual System.Windows.Forms.TabPage tabScreenConfiguration { get; set; }
		internal virtual MD.OptionsModularUI.DataOutputSelect dosDataOutput { get; set; }
		internal virtual NoticeLog.LogDisplay ldNotices { get; set; }
		internal virtual System.Windows.Forms.TabPage tabWebRemote { get; set; }
		internal virtual MD.HttpRemote2.HttpRemoteServerSelect hrssWebRemote { get; set; }
		internal virtual System.Windows.Forms.Label Label4 { get; set; }
		internal virtual System.Windows.Forms.Label Label3 { get; set; }
		internal virtual System.Windows.Forms.TabPage tabSounds { get; set; }
		internal virtual MD.Options.SoundSelect ssBuzzer { get; set; }
		internal virtual MD.Options.SoundSelect ssEndOfTimeout { get; set; }
		internal virtual MD.Options.SoundSelect ssEndOfPeriod { get; set; }
		internal virtual System.Windows.Forms.TabPage tabTeams { get; set; }
		internal virtual MD.Options.PictureSelect psTeamLogoTeam2 { get; set; }
		internal virtual MD.Options.PictureSelect psTeamLogoTeam1 { get; set; }
		internal virtual MD.Options.TextSelect tsTeamNameTeam2 { get; set; }
		internal virtual MD.Options.TextSelect tsTeamNameTeam1 { get; set; }
		internal virtual System.Windows.Forms.TabPage tabVideos { get; set; }
		internal virtual MD.OptionsModularUI.VideoPlayerSelect vpsVideoPlayer { get; set; }
		internal virtual System.Windows.Forms.GroupBox gbTeam1 { get; set; }
		internal virtual System.Windows.Forms.Button btnTeam1Export {
			get { return _btnTeam1Export; }
			set {
				if (_btnTeam1Export != null) {
					_btnTeam1Export.Click -= btnTeam1Export_Click;
				}
				_btnTeam1Export = value;
				if (_btnTeam1Export != null) {
					_btnTeam1Export.Click += btnTeam1Export_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.Button btnTeam1Import {
			get { return _btnTeam1Import; }
			set {
				if (_btnTeam1Import != null) {
					_btnTeam1Import.Click -= btnTeam1Import_Click;
				}
				_btnTeam1Import = value;
				if (_btnTeam1Import != null) {
					_btnTeam1Import.Click += btnTeam1Import_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.SaveFileDialog sfdTeam { get; set; }
		internal virtual System.Windows.Forms.OpenFileDialog ofdTeam { get; set; }
		internal virtual System.Windows.Forms.GroupBox gbTeam2 { get; set; }
		internal virtual System.Windows.Forms.Button btnTeam2Import {
			get { return _btnTeam2Import; }
			set {
				if (_btnTeam2Import != null) {
					_btnTeam2Import.Click -= btnTeam2Import_Click;
				}
				_btnTeam2Import = value;
				if (_btnTeam2Import != null) {
					_btnTeam2Import.Click += btnTeam2Import_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.Button btnTeam2Export {
			get { return _btnTeam2Export; }
			set {
				if (_btnTeam2Export != null) {
					_btnTeam2Export.Click -= btnTeam2Export_Click;
				}
				_btnTeam2Export = value;
				if (_btnTeam2Export != null) {
					_btnTeam2Export.Click += btnTeam2Export_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.Button Button1 { get; set; }
		internal virtual System.Windows.Forms.Button Button2 { get; set; }
		internal virtual MD.OptionsModularUI.ContentDisplaySelect cdsTopDisplayContent { get; set; }
		internal virtual MD.Options.DigitTypeSelect dtsDigitType { get; set; }
		internal virtual MD.Options.ClockDirectionSelect cdsPeriodClockDirection { get; set; }
		internal virtual System.Windows.Forms.TabPage tabGameSetup { get; set; }
		internal virtual System.Windows.Forms.TabPage tabText { get; set; }
		internal virtual MD.Options.TextSelect tsTextPeriod { get; set; }
		internal virtual MD.Options.TextSelect tsTextFouls { get; set; }
		internal virtual MD.Options.TextSelect tsTextScore { get; set; }
		internal virtual MD.Options.TextSelect tsTextPossession { get; set; }
		internal virtual System.Windows.Forms.Button btnTextReset {
			get { return _btnTextReset; }
			set {
				if (_btnTextReset != null) {
					_btnTextReset.Click -= btnTextReset_Click;
				}
				_btnTextReset = value;
				if (_btnTextReset != null) {
					_btnTextReset.Click += btnTextReset_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.TabPage tabColors { get; set; }
		internal virtual MD.Options.ColorSelect csColorBackground { get; set; }
		internal virtual MD.Options.ColorSelect csColorFouls { get; set; }
		internal virtual MD.Options.ColorSelect csColorPeriod { get; set; }
		internal virtual MD.Options.ColorSelect csColorScores { get; set; }
		internal virtual MD.Options.ColorSelect csColorPeriodClock { get; set; }
		internal virtual MD.Options.ColorSelect csColorTextAndBorders { get; set; }
		internal virtual MD.Options.ColorSelect csColorNumberBackground { get; set; }
		internal virtual System.Windows.Forms.Button btnColorsReset {
			get { return _btnColorsReset; }
			set {
				if (_btnColorsReset != null) {
					_btnColorsReset.Click -= btnColorsReset_Click;
				}
				_btnColorsReset = value;
				if (_btnColorsReset != null) {
					_btnColorsReset.Click += btnColorsReset_Click;
				}
			}
		}
		internal virtual MD.Options.ColorSelect csColorPossessionOn { get; set; }
		internal virtual MD.Options.ColorSelect csColorTeam1Name { get; set; }
		internal virtual MD.Options.ColorSelect csColorTeam2Name { get; set; }
		internal virtual MD.OptionsModularUI.FontSelect fsFontOtherFieldHeaders { get; set; }
		internal virtual MD.OptionsModularUI.FontSelect fsFontTeam2 { get; set; }
		internal virtual MD.OptionsModularUI.FontSelect fsFontTeam1 { get; set; }
		internal virtual MD.Options.ColorSelect csColorPossessionOff { get; set; }
		internal virtual System.Windows.Forms.Button btnFontReset {
			get { return _btnFontReset; }
			set {
				if (_btnFontReset != null) {
					_btnFontReset.Click -= btnFontReset_Click;
				}
				_btnFontReset = value;
				if (_btnFontReset != null) {
					_btnFontReset.Click += btnFontReset_Click;
				}
			}
		}
		internal virtual MD.OptionsModularUI.FontSelect fsFontScoreboardTitle { get; set; }
		internal virtual System.Windows.Forms.Label lblText { get; set; }
		internal virtual System.Windows.Forms.Label lblFonts { get; set; }
		internal virtual System.Windows.Forms.Label lblNumberOfRegularPeriodsInGame { get; set; }
		internal virtual System.Windows.Forms.Label lblOvertimePeriodIndicator { get; set; }
		internal virtual System.Windows.Forms.ComboBox cboOvertimePeriodIndicator { get; set; }
		internal virtual MD.Options.PictureSelect psPictureTopRightPicture { get; set; }
		internal virtual MD.Options.PictureSelect psPictureTopLeftPicture { get; set; }
		internal virtual MD.Options.PictureSelect psPictureBackgroundPictureDisplayScreen { get; set; }
		internal virtual MD.Options.KeySelect ksPossessionTeam2 { get; set; }
		internal virtual MD.Options.KeySelect ksPossessionTeam1 { get; set; }
		internal virtual MD.Options.KeySelect ksPeriodMinus1 { get; set; }
		internal virtual MD.Options.KeySelect ksPeriodPlus1 { get; set; }
		internal virtual MD.Options.KeySelect ksShowGameClockTimeOfDay { get; set; }
		internal virtual MD.Options.KeySelect ksTimeout2 { get; set; }
		internal virtual MD.Options.KeySelect ksTimeout1 { get; set; }
		internal virtual MD.Options.KeySelect ksShowScoreboard { get; set; }
		internal virtual MD.Options.KeySelect ksBuzzerSound { get; set; }
		internal virtual MD.Options.KeySelect ksNewGame { get; set; }
		internal virtual MD.Options.KeySelect ksClearValue { get; set; }
		internal virtual MD.Options.KeySelect ksPossessionNone { get; set; }
		internal virtual MD.Options.KeySelect ksTeam1ScoreChangeValue1 { get; set; }
		internal virtual MD.Options.KeySelect ksTeam1FoulsMinus1 { get; set; }
		internal virtual MD.Options.KeySelect ksTeam1FoulsPlus1 { get; set; }
	}
}
