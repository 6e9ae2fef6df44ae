/*
 * Copies the settings of the older Futsal Scoreboard Pro into the new multisport scoreboard's
 * options. Work starts only when the old program's registry key can be opened. The old values are
 * read through an option store that is pre-filled with defaults and then loaded from that key.
 * They are then written onto the new keys, colours, texts, pictures, video queues, screens and web
 * remote settings. Videos, the control screen and the web remote are switched on only if the
 * licence check passes or the feature is already on.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VB = Microsoft.VisualBasic;
using MD.LED;
using MD.Timing;
using MD.Options;
using MD.OptionsModular;
using MD.Registration;
using MD.HttpRemote2;
using MD.Common;
using MD.Scoreboard;
using MD.NetworkScoreboard;

namespace Multisport_Scoreboard_Pro
{
	internal class OptionsUpgraderFutsalProV2 : IOptionsUpgrader
	{
		/// <summary>
		/// Name under the old program's registry settings; both option stores load from it, and
		/// window states are looked up under it.
		/// </summary>
		private const string cProgramName = "Futsal Scoreboard Pro";
		/// <summary>
		/// Value names read from the old settings store. The same string is reused under different
		/// typed accessors, for example "TeamNameHome" as both a colour and a text, and "Video1" as
		/// both a key and a media entry.
		/// </summary>
		private const string cKStartStopClock = "StartStopClock";
		private const string cKResetClock = "ResetClock";
		private const string cKSGameClockSwitch = "GameClockSwitch";
		private const string cKBuzzer = "Buzzer";
		private const string cKScoreHomePlus1 = "ScoreHomePlus1";
		private const string cKScoreHomeMinus1 = "ScoreHomeMinus1";
		private const string cKFoulsHomePlus1 = "FoulsHomePlus1";
		private const string cKFoulsHomeMinus1 = "FoulsHomeMinus1";
		private const string cKScoreVisitorPlus1 = "ScoreVisitorPlus1";
		private const string cKScoreVisitorMinus1 = "ScoreVisitorMinus1";
		private const string cKFoulsVisitorPlus1 = "FoulsVisitorPlus1";
		private const string cKFoulsVisitorMinus1 = "FoulsVisitorMinus1";
		private const string cKPeriodPlus1 = "PeriodPlus1";
		private const string cKNewGame = "NewGame";
		private const string cKTimeOut = "TimeOut";
		private const string cKVideo1 = "Video1";
		private const string cKVideo2 = "Video2";
		private const string cKVideo3 = "Video3";
		private const string cKShowScoreboard = "ShowScoreboard";
		private const string cCFormBackground = "FormBackground";
		private const string cCNumberBackground = "NumberBackground";
		private const string cCPeriod = "Period";
		private const string cCScores = "Scores";
		private const string cCText = "Text";
		private const string cCPeriodTime = "PeriodTime";
		private const string cCFouls = "Fouls";
		private const string cCSeparator = "Separator";
		private const string cCTeamNameHome = "TeamNameHome";
		private const string cCTeamNameVisitor = "TeamNameVisitor";
		private const string cCSelectedElement = "SelectedElement";
		private const string cTSelectedThickness = "SelectedThicknes";
		private const string cTTeamNameHome = "TeamNameHome";
		private const string cTTeamNameVisitor = "TeamNameVisitor";
		private const string cTTitle = "Title";
		private const string cTPeriodHalf = "PeriodHalf";
		private const string cTFouls = "Fouls";
		private const string cTDPeriodHalf = "Period";
		private const string cTDFouls = "Fouls";
		private const string cTShowControlScreen = "ShowControlScreen";
		private const string cTShowHelpAfterSplash = "ShowHelpAfterSplash";
		private const string cTSaveWindowState = "SaveWindowState";
		private const string cTFoulsDigits = "FoulsDigits";
		private const string cTPeriodLength = "PeriodLength";
		private const string cTTimeOutLength = "TimeOutLength";
		private const string cDPeriodDirection = "PeriodDirection";
		private const string cPTeamLogoHome = "TeamLogoHome";
		private const string cPTeamLogoVisitor = "TeamLogoVisitor";
		private const string cPScoreboard = "ScoreboardPicture";
		private const string cMVideo1 = "Video1";
		private const string cMVideo2 = "Video2";
		private const string cMVideo3 = "Video3";
		private const string cDDigitType = "DigitType";
		private const string cTRemoteUsername = "RemoteUsername";
		private const string cTRemotePassword = "RemotePassword";
		private const string cTRemotePortAuto = "RemotePortAuto";
		private const string cTRemotePortAutoPreferred = "RemotePortAutoPreferred";
		private const string cTRemotePort = "RemotePort";
		private const string cTRemoteRunning = "RemoteRunning";
		
		public OptionsUpgraderFutsalProV2()
		{
		}
		#region IOptionsUpgrader Members
		
		public string PreviousVersionProgramName
		{
			get
			{
				return "Futsal Scoreboard Pro v2";
			}
		}
		
		/// <summary>
		/// Opens HKCU\Software\VB and VBA Program Settings\Futsal Scoreboard Pro, the location
		/// Visual Basic SaveSetting writes to. It returns true only when that key opens, and it
		/// closes the key straight away. A missing key or any exception gives false.
		/// </summary>
		public bool CanUpgradeFromPreviousVersion()
		{
			const string cRegistrySubKey = @"Software\VB and VBA Program Settings\" + cProgramName;
			try
			{
				Microsoft.Win32.RegistryKey v2SoftwareKeys = My.MyProject.Computer.Registry.CurrentUser.OpenSubKey(cRegistrySubKey);
				if (!(v2SoftwareKeys == null))
				{
					v2SoftwareKeys.Close();
					return true;
				}
			}
			catch (Exception)
			{
				//Even though the registry key might exist.  There may be reasons why we fail to open it, so handle it as if it fails
			}
			
			return false;
		}
		
		/// <summary>
		/// Returns without changes if there are no new options or no old settings. Otherwise the
		/// scoreboard options are copied first, including screens, and then the web remote options.
		/// </summary>
		public void InsertPreviousVersionOptions(ScoreboardOptions V3Options, MultisportScoreboardPro V3Scoreboard, IWin32Window owner)
		{
			if (V3Options == null)
			{
				return;
			}
			
			if (!CanUpgradeFromPreviousVersion())
			{
				return;
			}
			
			InsertV2ScoreboardOptions(V3Options, V3Scoreboard, owner);
			InsertV2WebRemoteOptions(V3Scoreboard, owner);
		}
		#endregion
		
		private void InsertV2ScoreboardOptions(ScoreboardOptions V3Options, MultisportScoreboardPro V3Scoreboard, IWin32Window owner)
		{
			if (V3Options == null)
			{
				return;
			}
			
			// Builds the store of old values, with defaults for any name the registry lacks.
			OptionStore V2ScoreboardOptions = GetV2ScoreboardOptions();
			ScoreboardOptions o = V3Options;
			
			// InsertKey clears the key from any other option already using it. So the order of
			// these calls decides which option keeps a shared key: the later call wins.
			InsertKey(o.KeyPeriodClockStart, V2ScoreboardOptions[cKStartStopClock]);
			// Actions with no counterpart in the old program are set to Keys.None, so keys from
			// earlier settings do not linger.
			InsertKey(o.KeyPeriodClockStop, Keys.None);
			InsertKey(o.KeyPeriodClockReset, V2ScoreboardOptions[cKResetClock]);
			InsertKey(o.KeyTimeout1, V2ScoreboardOptions[cKTimeOut]);
			InsertKey(o.KeyTimeout2, Keys.None);
			InsertKey(o.KeyShowGameClockTimeOfDay, V2ScoreboardOptions[cKSGameClockSwitch]);
			InsertKey(o.KeyPeriodPlus1, V2ScoreboardOptions[cKPeriodPlus1]);
			InsertKey(o.KeyPeriodMinus1, Keys.None);
			// Possession keys get fixed arrow keys rather than old values, although possession is
			// turned off below.
			InsertKey(o.KeyPossessionTeam1, Keys.Left);
			InsertKey(o.KeyPossessionTeam2, Keys.Right);
			InsertKey(o.KeyPossessionNone, Keys.None);
			InsertKey(o.KeyClearValue, Keys.None);
			InsertKey(o.KeyNewGame, V2ScoreboardOptions[cKNewGame]);
			InsertKey(o.KeyResetTeamFouls, Keys.None);
			InsertKey(o.KeyBuzzerSound, V2ScoreboardOptions[cKBuzzer]);
			InsertKey(o.KeyShowScoreboard, V2ScoreboardOptions[cKShowScoreboard]);
			InsertKey(o.KeyShowCorrectionScreen, Keys.None);
			
			InsertKey(o.KeyTeam1ScoreChangeValue1, Keys.None);
			InsertKey(o.KeyTeam1ScorePlus3, Keys.None);
			InsertKey(o.KeyTeam1ScorePlus2, Keys.None);
			InsertKey(o.KeyTeam1ScorePlus1, V2ScoreboardOptions[cKScoreHomePlus1]);
			InsertKey(o.KeyTeam1ScoreMinus1, V2ScoreboardOptions[cKScoreHomeMinus1]);
			InsertKey(o.KeyTeam1FoulsPlus1, V2ScoreboardOptions[cKFoulsHomePlus1]);
			InsertKey(o.KeyTeam1FoulsMinus1, V2ScoreboardOptions[cKFoulsHomeMinus1]);
			
			InsertKey(o.KeyTeam2ScoreChangeValue1, Keys.None);
			InsertKey(o.KeyTeam2ScorePlus3, Keys.None);
			InsertKey(o.KeyTeam2ScorePlus2, Keys.None);
			InsertKey(o.KeyTeam2ScorePlus1, V2ScoreboardOptions[cKScoreVisitorPlus1]);
			InsertKey(o.KeyTeam2ScoreMinus1, V2ScoreboardOptions[cKScoreVisitorMinus1]);
			InsertKey(o.KeyTeam2FoulsPlus1, V2ScoreboardOptions[cKFoulsVisitorPlus1]);
			InsertKey(o.KeyTeam2FoulsMinus1, V2ScoreboardOptions[cKFoulsVisitorMinus1]);
			
			// Period and timeout lengths, defaulting to 20 minutes and 30 seconds when the old
			// store has no value.
			o.TimePeriodLength.Value = V2ScoreboardOptions.get_Time(cTPeriodLength);
			o.TimeTimeout1.Value = V2ScoreboardOptions.get_Time(cTTimeOutLength);
			o.ColorBackground.Value = V2ScoreboardOptions.get_Color(cCFormBackground);
			o.ColorNumberBackground.Value = V2ScoreboardOptions.get_Color(cCNumberBackground);
			o.ColorTeam1Name.Value = V2ScoreboardOptions.get_Color(cCTeamNameHome);
			o.ColorTeam2Name.Value = V2ScoreboardOptions.get_Color(cCTeamNameVisitor);
			o.ColorTextAndBorders.Value = V2ScoreboardOptions.get_Color(cCText);
			o.ColorPeriodClock.Value = V2ScoreboardOptions.get_Color(cCPeriodTime);
			o.ColorScores.Value = V2ScoreboardOptions.get_Color(cCScores);
			o.ColorPeriod.Value = V2ScoreboardOptions.get_Color(cCPeriod);
			o.ColorFouls.Value = V2ScoreboardOptions.get_Color(cCFouls);
			// Possession colours borrow the old scores colour for "on" and the form background for
			// "off".
			o.ColorPossessionOn.Value = V2ScoreboardOptions.get_Color(cCScores);
			o.ColorPossessionOff.Value = V2ScoreboardOptions.get_Color(cCFormBackground);
			// The old thickness text is parsed with Val, so non-numeric text counts as 0. Any
			// value above 0 turns the selected-element highlight on.
			o.SelectedElementDisplayScreenEnabled.Value = (VB.Conversion.Val(V2ScoreboardOptions.get_Text(cTSelectedThickness)) > 0d);
			o.SelectedElementDisplayScreenColor.Value = V2ScoreboardOptions.get_Color(cCSelectedElement);
			// Thickness is capped at 3 and rounded: "5" gives 3 and "2" gives 2. A zero or
			// unparsable value disables the highlight and stores 3.
			if (VB.Conversion.Val(V2ScoreboardOptions.get_Text(cTSelectedThickness)) > 0d)
			{
				o.SelectedElementDisplayScreenThickness.Value = (int)Math.Round(Math.Min(VB.Conversion.Val(V2ScoreboardOptions.get_Text(cTSelectedThickness)), 3d));
			}
			else
			{
				o.SelectedElementDisplayScreenThickness.Value = 3;
			}
			o.TextPeriod.Value = V2ScoreboardOptions.get_Text(cTPeriodHalf);
			o.TextFouls.Value = V2ScoreboardOptions.get_Text(cTFouls);
			// Score change amounts are fixed values, not read from the old settings.
			o.ScoreChange1Value.Value = 5;
			o.ScoreChange2Value.Value = 3;
			o.ScoreChange3Value.Value = 2;
			o.ScoreChange4Value.Value = 1;
			o.ScoreChange5Value.Value = -1;
			
			//Not sure how Futsal uses possession currently, so turning it off to keep with the current style
			//If it is used it will be a moving ball, and would go better with turning off Fouls, and changing the display
			o.UsePossession.Value = false;
			o.UseFouls.Value = true;
			o.UsePeriod.Value = true;
			
			o.PictureScoreboardLogo.Value = V2ScoreboardOptions.get_Picture(cPScoreboard);
			o.PeriodClockDirection.Value = V2ScoreboardOptions.get_ClockDirection(cDPeriodDirection);
			// The old digit type is applied only if it appears in UIHelper.AllowedDigitTypes;
			// otherwise the current digit type is left unchanged.
			foreach (LEDTypeEnum DigitType in UIHelper.AllowedDigitTypes)
			{
				if (V2ScoreboardOptions.get_DigitType(cDDigitType) == DigitType)
				{
					o.DigitType.Value = V2ScoreboardOptions.get_DigitType(cDDigitType);
					break;
				}
			}
			
			// The old title text becomes the top display's message, and that display is switched
			// to show the message.
			ContentDisplayOption TopScreenContent = o.TopDisplayContent;
			TopScreenContent.Message.Value = V2ScoreboardOptions.get_Text(cTTitle);
			TopScreenContent.ShowContentItem.Value = ContentDisplayOption.ContentItemEnum.Message;
			
			o.Team1.Name.Value = V2ScoreboardOptions.get_Text(cTTeamNameHome);
			o.Team1.Logo.Value = V2ScoreboardOptions.get_Picture(cPTeamLogoHome);
			o.Team2.Name.Value = V2ScoreboardOptions.get_Text(cTTeamNameVisitor);
			o.Team2.Logo.Value = V2ScoreboardOptions.get_Picture(cPTeamLogoVisitor);

			o.ConfirmNewGame.Value = true;
			o.ConfirmPeriodTimeReset.Value = false;
			o.ConfirmCloseScoreboard.Value = true;

			// Set by InsertVideoQueue whenever one of the three old video slots held a file path.
			bool HaveVideoSelected = false;
			InsertVideoQueue(V2ScoreboardOptions, o.VideoPlayer, 1, cKVideo1, cMVideo1, ref HaveVideoSelected);
			InsertVideoQueue(V2ScoreboardOptions, o.VideoPlayer, 2, cKVideo2, cMVideo2, ref HaveVideoSelected);
			InsertVideoQueue(V2ScoreboardOptions, o.VideoPlayer, 3, cKVideo3, cMVideo3, ref HaveVideoSelected);
			
		    //Turn videos on if they were not on, and a video has been selected
			if (HaveVideoSelected && !o.VideosEnabled.Value)
			{
				// Videos are enabled only if the licence call for the Videos feature returns
				// Enable. The owner window is passed to that call.
				o.VideosEnabled.Value = (V3Scoreboard.RegistrationFeatureEnable(MultisportScoreboardPro.LicensedFeatureTypeEnum.Videos, owner) == RegMain.FeatureStateReturn.Enable);
			}
			
			// Screens are built last, after all option values are in place.
			InsertV2ScoreboardScreens(V2ScoreboardOptions, V3Scoreboard, owner);
		}
		
		/// <summary>
		/// Builds a queue named "Video N" from one old video slot: its trigger key plus an
		/// in-order, play-once queue. Any existing queue with that name is removed first, so
		/// repeated upgrades do not pile up duplicates. The queue is added even when the slot has
		/// no file. Only a non-empty media path adds a video and sets HaveVideoSelected.
		/// </summary>
		private void InsertVideoQueue(OptionStore V2ScoreboardOptions, VideoPlayerOption VideoPlayer, int VideoNumber, string KeyName, string MediaName, ref bool HaveVideoSelected)
		{
			VideoPlayerOptionVideoQueue NewVideoQueue = new VideoPlayerOptionVideoQueue();
			VideoPlayerOptionVideo NewVideo = new VideoPlayerOptionVideo();
			string VideoName = "Video " + VideoNumber.ToString();
			
			RemoveVideoQueueWithName(VideoPlayer, VideoName);
			VideoPlayerOptionVideoQueue Queue = NewVideoQueue;
			Queue.Name.Value = VideoName;
			VideoPlayer.VideoQueues.Add(NewVideoQueue);
			
			// Uses InsertKey, so the trigger key is dropped if disallowed and is taken away from
			// any other option using it.
			InsertKey(Queue.TriggerKey, V2ScoreboardOptions[KeyName]);
			Queue.NumberOfVideosToPlay.Value = VideoPlayerOptionVideoQueue.NumberOfVideosToPlayEnum.AllVideosInQueueOnce;
			Queue.PlayOrder.Value = VideoPlayerOptionVideoQueue.PlayOrderEnum.InOrder;
			Queue.WhereToStart.Value = VideoPlayerOptionVideoQueue.WhereToStartEnum.FirstVideo;
			if (V2ScoreboardOptions.get_Media(MediaName) != "")
			{
				NewVideo.VideoFile.Value = V2ScoreboardOptions.get_Media(MediaName);
				Queue.Videos.Add(NewVideo);
				
				HaveVideoSelected = true;
			}
		}
		
		/// <summary>
		/// Removes only the first queue whose name matches. Returning straight after Remove also
		/// stops the foreach from going on over a collection that has just changed.
		/// </summary>
		private void RemoveVideoQueueWithName(VideoPlayerOption VideoPlayer, string TheName)
		{
			foreach (VideoPlayerOptionVideoQueue v in VideoPlayer.VideoQueues)
			{
				if (v.Name.Value == TheName)
				{
					VideoPlayer.VideoQueues.Remove(v);
					return;
				}
			}
		}
		
		/// <summary>
		/// Fills a store with the old program's defaults, then loads from the registry. Loading is
		/// the last step, so every name is registered with its default before the read.
		/// </summary>
		private OptionStore GetV2ScoreboardOptions()
		{
			OptionStore OptionStore = new OptionStore();
			
			// The disallowed keys are registered before any key defaults are added.
			DisallowedKeys(OptionStore);
			OptionStore.KeyAdd(cKStartStopClock, Keys.S);
			OptionStore.KeyAdd(cKResetClock, Keys.R);
			OptionStore.KeyAdd(cKSGameClockSwitch, Keys.C);
			OptionStore.KeyAdd(cKBuzzer, Keys.B);
			OptionStore.KeyAdd(cKScoreHomePlus1, Keys.Q);
			OptionStore.KeyAdd(cKScoreHomeMinus1, Keys.Z);
			OptionStore.KeyAdd(cKFoulsHomePlus1, Keys.Home);
			OptionStore.KeyAdd(cKFoulsHomeMinus1, Keys.PageUp);
			OptionStore.KeyAdd(cKScoreVisitorPlus1, Keys.W);
			OptionStore.KeyAdd(cKScoreVisitorMinus1, Keys.X);
			OptionStore.KeyAdd(cKFoulsVisitorPlus1, Keys.End);
			OptionStore.KeyAdd(cKFoulsVisitorMinus1, Keys.PageDown);
			OptionStore.KeyAdd(cKPeriodPlus1, Keys.P);
			OptionStore.KeyAdd(cKNewGame, Keys.N);
			OptionStore.KeyAdd(cKTimeOut, Keys.Pause);
			OptionStore.KeyAdd(cKVideo1, Keys.Y);
			OptionStore.KeyAdd(cKVideo2, Keys.U);
			OptionStore.KeyAdd(cKVideo3, Keys.I);
			OptionStore.KeyAdd(cKShowScoreboard, Keys.O);
			
			OptionStore.ColorAdd(cCFormBackground, Color.Green);
			OptionStore.ColorAdd(cCNumberBackground, Color.Black);
			OptionStore.ColorAdd(cCPeriod, Color.Red);
			OptionStore.ColorAdd(cCScores, Color.Orange);
			OptionStore.ColorAdd(cCText, Color.White);
			OptionStore.ColorAdd(cCPeriodTime, Color.Red);
			OptionStore.ColorAdd(cCFouls, Color.Yellow);
			OptionStore.ColorAdd(cCTeamNameHome, Color.White);
			OptionStore.ColorAdd(cCTeamNameVisitor, Color.White);
			OptionStore.ColorAdd(cCSeparator, Color.White);
			OptionStore.ColorAdd(cCSelectedElement, Color.Orange);
			
			OptionStore.TextAdd(cTSelectedThickness, "0");
			OptionStore.TextAdd(cTTeamNameHome, "Home Team");
			OptionStore.TextAdd(cTTeamNameVisitor, "Visitor Team");
			
			OptionStore.PictureAdd(cPTeamLogoHome, "");
			OptionStore.PictureAdd(cPTeamLogoVisitor, "");
			OptionStore.PictureAdd(cPScoreboard, "");
			
			OptionStore.MediaAdd(cMVideo1, "");
			OptionStore.MediaAdd(cMVideo2, "");
			OptionStore.MediaAdd(cMVideo3, "");
			
			// Defaults are TimeSpan values: 20 minutes for a period and 30 seconds for a timeout.
			OptionStore.TimeAdd(cTPeriodLength, new TimeSpan(0, 20, 0));  //In V2, the default periods were 20 minutes long
			OptionStore.TimeAdd(cTTimeOutLength, new TimeSpan(0, 0, 30));
			
			// Flag-like texts are stored as "1" or "0" strings and are read elsewhere in this
			// class through Val.
			OptionStore.TextAdd(cTShowControlScreen, "1");
			OptionStore.TextAdd(cTSaveWindowState, "1");
			OptionStore.TextAdd(cTShowHelpAfterSplash, "1");
			OptionStore.TextAdd(cTTitle, "Field Name");
			OptionStore.TextAdd(cTPeriodHalf, cTDPeriodHalf);
			OptionStore.TextAdd(cTFouls, cTDFouls);
			OptionStore.TextAdd(cTFoulsDigits, "1");
			
			// The period clock counts down unless the old settings say otherwise.
			OptionStore.ClockDirectionAdd(cDPeriodDirection, TimeKeeper.CountDirectionEnum.Down);
			OptionStore.DigitTypeAdd(cDDigitType, LEDTypeEnum.Segments);
			OptionStore.LoadFromRegistry(cProgramName);
			return OptionStore;
		}
		
		/// <summary>
		/// Registers the keys the old store must refuse: Escape, some function keys, the digit and
		/// numpad keys, the arrow keys, the plus, minus and period keys, Windows and menu keys,
		/// space and others.
		/// </summary>
		private void DisallowedKeys(OptionStore SBOptionStore)
		{
			SBOptionStore.KeyDisallow(Keys.Escape);
			
			SBOptionStore.KeyDisallow(Keys.F1);
			SBOptionStore.KeyDisallow(Keys.F2);
			SBOptionStore.KeyDisallow(Keys.F10);
			SBOptionStore.KeyDisallow(Keys.F11);
			
			SBOptionStore.KeyDisallow(Keys.Capital);
			SBOptionStore.KeyDisallow(Keys.Tab);
			SBOptionStore.KeyDisallow(Keys.Menu);
			SBOptionStore.KeyDisallow(Keys.Oemplus);
			SBOptionStore.KeyDisallow(Keys.OemMinus);
			
			SBOptionStore.KeyDisallow(Keys.Return);
			
			SBOptionStore.KeyDisallow(Keys.Subtract);
			SBOptionStore.KeyDisallow(Keys.Add);
			SBOptionStore.KeyDisallow(Keys.OemPeriod);
			SBOptionStore.KeyDisallow(Keys.Decimal);
			
			SBOptionStore.KeyDisallow(Keys.NumLock);
			SBOptionStore.KeyDisallow(Keys.Scroll);
			
			SBOptionStore.KeyDisallow(Keys.LWin);
			SBOptionStore.KeyDisallow(Keys.RWin);
			SBOptionStore.KeyDisallow(Keys.Apps);
			
			SBOptionStore.KeyDisallow(Keys.D0);
			SBOptionStore.KeyDisallow(Keys.D1);
			SBOptionStore.KeyDisallow(Keys.D2);
			SBOptionStore.KeyDisallow(Keys.D3);
			SBOptionStore.KeyDisallow(Keys.D4);
			SBOptionStore.KeyDisallow(Keys.D5);
			SBOptionStore.KeyDisallow(Keys.D6);
			SBOptionStore.KeyDisallow(Keys.D7);
			SBOptionStore.KeyDisallow(Keys.D8);
			SBOptionStore.KeyDisallow(Keys.D9);
			
			SBOptionStore.KeyDisallow(Keys.NumPad0);
			SBOptionStore.KeyDisallow(Keys.NumPad1);
			SBOptionStore.KeyDisallow(Keys.NumPad2);
			SBOptionStore.KeyDisallow(Keys.NumPad3);
			SBOptionStore.KeyDisallow(Keys.NumPad4);
			SBOptionStore.KeyDisallow(Keys.NumPad5);
			SBOptionStore.KeyDisallow(Keys.NumPad6);
			SBOptionStore.KeyDisallow(Keys.NumPad7);
			SBOptionStore.KeyDisallow(Keys.NumPad8);
			SBOptionStore.KeyDisallow(Keys.NumPad9);
			
			SBOptionStore.KeyDisallow(Keys.Up);
			SBOptionStore.KeyDisallow(Keys.Down);
			SBOptionStore.KeyDisallow(Keys.Left);
			SBOptionStore.KeyDisallow(Keys.Right);
			
			SBOptionStore.KeyDisallow(Keys.OemSemicolon);
			SBOptionStore.KeyDisallow(Keys.Space);
		}
		
		/// <summary>
		/// A disallowed key becomes Keys.None. Before the option is set, the key is cleared from
		/// whatever other option the lookup finds holding it. The result is that each key ends up
		/// assigned to at most one option.
		/// </summary>
		private void InsertKey(KeyOption TheKeyOption, Keys NewKey)
		{
			if (TheKeyOption.IsKeyDisallowed(NewKey))
			{
				NewKey = Keys.None;
			}
			
			KeyOption PreviouslyUsedKey = TheKeyOption.GetKeyOptionUsingKeyExcludingSelf(NewKey);
			if (PreviouslyUsedKey != null)
			{
				PreviouslyUsedKey.Value = Keys.None;
			}
			TheKeyOption.Value = NewKey;
		}
		
		/// <summary>
		/// Builds the list of replacement screens, a scoreboard display and a control screen, and
		/// hands it to the scoreboard in a single ReplaceProfileScreens call.
		/// </summary>
		private void InsertV2ScoreboardScreens(OptionStore V2ScoreboardOptions, MultisportScoreboardPro V3Scoreboard, IWin32Window owner)
		{
			ReplaceProfileScreenList ReplaceProfileScreens = new ReplaceProfileScreenList();
			bool HaveScreenEnabled = false;
			// Any non-zero Val of the old window-state text means saved window positions are
			// carried over.
			bool SaveSizeAndPosition = (!(VB.Conversion.Val(V2ScoreboardOptions.get_Text(cTSaveWindowState)) == 0d));
			
			// The scoreboard display is always passed as enabled.
			ReplaceProfileScreen ScoreboardScreen = InsertV2ScoreboardNormalScreen("Scoreboard", "display", true, SaveSizeAndPosition, ReplaceProfileScreens, ref HaveScreenEnabled);
			// The control screen needs the old show flag to equal exactly 1. The licence check
			// runs only when the control screen is not already enabled, because of short-circuit
			// evaluation.
			bool ShowControlScreen = ((VB.Conversion.Val(V2ScoreboardOptions.get_Text(cTShowControlScreen)) == 1d) && (V3Scoreboard.IsControlScreenEnabled() || (V3Scoreboard.RegistrationFeatureEnable(MultisportScoreboardPro.LicensedFeatureTypeEnum.ControlScreen, owner) == RegMain.FeatureStateReturn.Enable)));
			InsertV2ScoreboardNormalScreen("Control", "control2", ShowControlScreen, SaveSizeAndPosition, ReplaceProfileScreens, ref HaveScreenEnabled);
			
			if (!HaveScreenEnabled)
			{
				ScoreboardScreen.Enabled = true;
			}
			
			V3Scoreboard.ReplaceProfileScreens(ReplaceProfileScreens);
		}
		
		/// <summary>
		/// Creates an interactive screen of the given type and adds it to the list. When saving is
		/// requested, the old window state is looked up by window name. If a state is found, its
		/// maximized and full-screen flags and bounds are copied. HaveScreenEnabled is only ever
		/// set to true here, never back to false.
		/// </summary>
		private ReplaceProfileScreen InsertV2ScoreboardNormalScreen(string WindowName, string ScreenTypeId, bool ScreenEnabled, bool SaveSizeAndPosition, ReplaceProfileScreenList ReplaceProfileScreens, ref bool HaveScreenEnabled)
		{
			WindowStateOption WindowState = null;
			ReplaceProfileScreen Screen = new ReplaceProfileScreen();
			
			if (SaveSizeAndPosition)
			{
				WindowState = MD.Common.WindowState.GetWindowStateNormalForm(cProgramName, WindowName);
			}
			
			ReplaceProfileScreen o = Screen;
			o.Enabled = ScreenEnabled;
			o.ScreenTypeId = ScreenTypeId;
			o.FormStateMode = FormState.FormStateModeEnum.Interactive;
			if (WindowState != null)
			{
				o.IsMaximized = WindowState.Maximized.Value;
				o.IsFullScreen = WindowState.FullScreen.Value;
				o.CurrentBounds = new Rectangle(WindowState.WindowLeft.Value, WindowState.WindowTop.Value, WindowState.WindowWidth.Value, WindowState.WindowHeight.Value);
			}
			
			ReplaceProfileScreens.Add(Screen);
			
			if (Screen.Enabled)
			{
				HaveScreenEnabled = true;
			}
			
			return Screen;
		}
		
		private void InsertV2WebRemoteOptions(MultisportScoreboardPro V3Scoreboard, IWin32Window owner)
		{
			bool HaveRunning = false;
			bool PortAuto;
			OptionStore V2WebRemoteOptions = GetV2WebRemoteOptions();
            // Changes the live web remote options directly, then tells the server manager to apply
            // them.
            HttpRemoteServerOption o = V3Scoreboard.InteractiveOptions.WebRemoteOptions;
			o.Username.Value = V2WebRemoteOptions.get_Text(cTRemoteUsername);
			o.Password.Value = V2WebRemoteOptions.get_Text(cTRemotePassword);
			// Texts that bool.TryParse cannot read, for example "1", fall back to automatic port
			// selection.
			if (!bool.TryParse(V2WebRemoteOptions.get_Text(cTRemotePortAuto), out PortAuto))
			{
				PortAuto = true;
			}
			o.PortAuto.Value = PortAuto;
			// Val reads the leading number of the text, so "80" gives 80 and text that is not a
			// number gives 0.
			o.PortAutoPreferred.Value = (int)Math.Round(VB.Conversion.Val(V2WebRemoteOptions.get_Text(cTRemotePortAutoPreferred)));
			o.Port.Value = (int)Math.Round(VB.Conversion.Val(V2WebRemoteOptions.get_Text(cTRemotePort)));
			if (!bool.TryParse(V2WebRemoteOptions.get_Text(cTRemoteRunning), out HaveRunning))
			{
				HaveRunning = false;
			}
			// The server runs only if it was running in the old program and it is already running
			// now or the WebRemote licence check returns Enable. The licence call happens only
			// when the first two tests leave the result open.
			o.Running.Value = (HaveRunning && (o.Running.Value || (V3Scoreboard.RegistrationFeatureEnable(MultisportScoreboardPro.LicensedFeatureTypeEnum.WebRemote, owner) == RegMain.FeatureStateReturn.Enable)));
			
			V3Scoreboard.WebRemoteServerManager.MakeServerUseOptions();
		}
		
		/// <summary>
		/// Defaults for the web remote values, stored as text, then overlaid from the same registry
		/// key as the scoreboard options.
		/// </summary>
		private OptionStore GetV2WebRemoteOptions()
		{
			OptionStore OptionStore = new OptionStore();
			
			OptionStore.TextAdd(cTRemoteUsername, "");
			OptionStore.TextAdd(cTRemotePassword, "");
			OptionStore.TextAdd(cTRemotePortAuto, "True");
			OptionStore.TextAdd(cTRemotePortAutoPreferred, "80");
			OptionStore.TextAdd(cTRemotePort, "80");
			OptionStore.TextAdd(cTRemoteRunning, "False");
			
			OptionStore.LoadFromRegistry(cProgramName);
			return OptionStore;
		}
	}
}
