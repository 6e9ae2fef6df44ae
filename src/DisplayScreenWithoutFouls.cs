/*
 * Keeps a scoreboard screen's LED displays, labels, pictures and possession triangles in step with
 * the shared MultisportScoreboardPro object and its options. The constructor builds the handlers,
 * lays out the controls, records their designed bounds for stretching, binds each display to a
 * scoreboard source and controller, and then applies the options. Size changes re-stretch the
 * layout at once, or, while the base class reports code resizing, once when that resizing ends and
 * only if the size moved. ApplyOptions pushes text, colors, fonts, visibility, keys and highlight
 * settings behind a redraw cover. Disposal releases the handlers this screen created and drops its
 * scoreboard references.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using MD.Common;
using MD.NumberComponents;
using MD.PossessionComponents;
using MD.ScoreboardComponentsGeneric;
using MD.TimeComponents;
using MD.LED;
using MD.Stretch;
using MD.Common.VideoPlayer;
using MD.OptionsModularUI;
using MD.OptionsModular;
using MD.StringComponents;

namespace Multisport_Scoreboard_Pro
{
	/// <summary>
	/// Scoreboard display screen control for scoreboards without fouls.
	/// </summary>
	/// <remarks>
	/// Another version of this file should exist for scoreboards with fouls.  The additional files should be named similarly.
	/// </remarks>
	partial class DisplayScreenWithoutFouls : ScoreboardScreenControlBase
	{

	#region "Fields"

		private MultisportScoreboardPro m_oScoreboard;
		/// <summary>
		/// Records the designed bounds of every child after InitializeComponent and rescales them
		/// from those bounds on each size change.
		/// </summary>
		private MD.Stretch.Stretch m_oStretch;
		/// <summary>
		/// Hides repainting between Cover and Uncover so that bulk changes do not show half drawn.
		/// </summary>
		private RedrawCover m_oCover;
		/// <summary>
		/// Keyed by MultisportScoreboardPro.MainClockSourceEnum; choosing a key hands that option
		/// to m_oMainClockSourceSelector_SetSource.
		/// </summary>
		private SourceSelector<MultisportScoreboardPro.MainClockSourceEnum, MainClockSourceOption> m_oMainClockSourceSelector;
		private TimeHandler m_oMainClockHandler;
		private NumberHandler m_oLeftScoreHandler;
		private NumberHandler m_oRightScoreHandler;
		private NumberHandler m_oPeriodHandler;
		private MD.Common.VideoPlayer.ExternalController m_oVideoPlayerController;
		private FileOptionApplierList m_oFileOptionAppliers;
		private TextAutoSize m_oAutoSizeTeamNames;
		private TextAutoSize m_oAutoSizePeriod;
		/// <summary>
		/// ClientSize captured when code resizing begins, compared when it ends.
		/// </summary>
		private Size m_CodeResizingSize;

		private PossessionHandler _m_oGamePossessionHandler;

		/// <summary>
		/// The setter moves the UpdateDisplay and ValueChanged subscriptions from the old handler
		/// to the new one, so replacing or nulling it never leaves a stale subscription.
		/// </summary>
		private PossessionHandler m_oGamePossessionHandler
		{
			get
			{
				return _m_oGamePossessionHandler;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_m_oGamePossessionHandler != null)
				{
					_m_oGamePossessionHandler.UpdateDisplay -= m_oGamePossessionHandler_UpdateDisplay;
					_m_oGamePossessionHandler.ValueChanged -= m_oGamePossessionHandler_ValueChanged;
				}
				_m_oGamePossessionHandler = value;
				if (_m_oGamePossessionHandler != null)
				{
					_m_oGamePossessionHandler.UpdateDisplay += m_oGamePossessionHandler_UpdateDisplay;
					_m_oGamePossessionHandler.ValueChanged += m_oGamePossessionHandler_ValueChanged;
				}
			}
		}

		private SourceGenericWatcher<string> _m_oCreatedByWatcher;

		/// <summary>
		/// Same pattern as m_oGamePossessionHandler: DataChanged follows whichever watcher is
		/// assigned.
		/// </summary>
		private SourceGenericWatcher<string> m_oCreatedByWatcher
		{
			get
			{
				return _m_oCreatedByWatcher;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_m_oCreatedByWatcher != null)
				{
					_m_oCreatedByWatcher.DataChanged -= m_oCreatedByWatcher_DataChanged;
				}
				_m_oCreatedByWatcher = value;
				if (_m_oCreatedByWatcher != null)
				{
					_m_oCreatedByWatcher.DataChanged += m_oCreatedByWatcher_DataChanged;
				}
			}
		}

	#endregion


	#region "Constructor"

		/// <summary>
		/// SizeChanged is hooked before InitializeComponent, so the designer's Size assignment can
		/// reach StretchContents while m_oStretch is still null; that method's null check covers
		/// this case.
		/// </summary>
		public DisplayScreenWithoutFouls(MultisportScoreboardPro TheScoreboard) : base(TheScoreboard)
		{
			this.SizeChanged += DisplayScreenWithoutFouls_SizeChanged;
			this.CodeResizingChanged += DisplayScreenWithoutFouls_CodeResizingChanged;
			this.IsFormActiveChanged += DisplayScreenWithoutFouls_IsFormActiveChanged;
			this.Disposed += DisplayScreenWithoutFouls_Disposed;

			m_oMainClockSourceSelector = new SourceSelector<MultisportScoreboardPro.MainClockSourceEnum, MainClockSourceOption>(m_oMainClockSourceSelector_SetSource);
			m_oMainClockHandler = new TimeHandler(TimeHandler.TimeModeEnum.MinutesSeconds, TimeHandler.TimeChangeUnitEnum.Minutes, TimeHandler.TimeChangeEntryModeEnum.MultiDigit);
			m_oLeftScoreHandler = new NumberHandler(true, false);
			m_oRightScoreHandler = new NumberHandler(true, false);
			m_oPeriodHandler = new NumberHandler(true, false);
			m_oGamePossessionHandler = new PossessionHandler();
			m_oCreatedByWatcher = new SourceGenericWatcher<string>();
			m_oFileOptionAppliers = new FileOptionApplierList();

			InitializeComponent();

			m_oScoreboard = TheScoreboard;
			m_oScoreboard.RegisterWeakReference(this);

			Control ThisControl = this;
			Microsoft.VisualBasic.Collection NoExclusions = null;
			// Stretch records the bounds as they are right after InitializeComponent, so this must
			// stay after it and before any resize. The control goes through a local because the
			// parameter is by reference.
			m_oStretch = new MD.Stretch.Stretch(ref ThisControl, ref NoExclusions);
			m_oStretch.RecordProps();
			// Reset to this in case the by-reference call replaced the local, so the cover always
			// wraps this control.
			ThisControl = this;
			m_oCover = new RedrawCover(ref ThisControl);

			// Main clock sources
			m_oMainClockSourceSelector.CreateSource(MultisportScoreboardPro.MainClockSourceEnum.PeriodTime, new MainClockSourceOption(m_oScoreboard.PeriodTimeFormatted, m_oScoreboard.PeriodTimeController, "Game Clock", m_oScoreboard.PeriodTime, MainClockSourceOption.ConstantRunningStateEnum.None));
			m_oMainClockSourceSelector.CreateSource(MultisportScoreboardPro.MainClockSourceEnum.Timeout, new MainClockSourceOption(m_oScoreboard.TimeoutTimeFormatted, null, "Timeout", m_oScoreboard.TimeoutTime, MainClockSourceOption.ConstantRunningStateEnum.None));
			m_oMainClockSourceSelector.CreateSource(MultisportScoreboardPro.MainClockSourceEnum.TimeOfDay, new MainClockSourceOption(m_oScoreboard.TimeOfDay, null, "Time of Day", null, MainClockSourceOption.ConstantRunningStateEnum.None));
			// Picks the starting clock source from the scoreboard; the selector's callback copies
			// that option's Source and Controller into m_oMainClockHandler.
			m_oMainClockSourceSelector.CurrentSourceSource = m_oScoreboard.MainClockSource;

			// A property cannot be passed by reference, so the display goes through a local and is
			// written back; the write-back runs the property setter, which unhooks and rehooks the
			// highlight Enter and Leave handlers.
			LEDTime MainClockDisplay = this.ledtMainClock;
			m_oMainClockHandler.AddLEDTime(ref MainClockDisplay);
			this.ledtMainClock = MainClockDisplay;

			LEDNumber NumberDisplay;

			// Each number handler takes a formatted source to show and a controller that receives
			// edits, then adopts its LED display with the same local and write-back pattern as the
			// clock.
			m_oLeftScoreHandler.Source = m_oScoreboard.Team1ScoreFormatted;
			m_oLeftScoreHandler.Controller = m_oScoreboard.Team1ScoreController;
			NumberDisplay = this.lednLeftScore;
			m_oLeftScoreHandler.AddLEDNumber(ref NumberDisplay);
			this.lednLeftScore = NumberDisplay;

			m_oRightScoreHandler.Source = m_oScoreboard.Team2ScoreFormatted;
			m_oRightScoreHandler.Controller = m_oScoreboard.Team2ScoreController;
			NumberDisplay = this.lednRightScore;
			m_oRightScoreHandler.AddLEDNumber(ref NumberDisplay);
			this.lednRightScore = NumberDisplay;

			m_oPeriodHandler.Source = m_oScoreboard.PeriodFormatted;
			m_oPeriodHandler.Controller = m_oScoreboard.PeriodController;
			NumberDisplay = this.lednPeriod;
			m_oPeriodHandler.AddLEDNumber(ref NumberDisplay);
			this.lednPeriod = NumberDisplay;

			m_oGamePossessionHandler.Source = m_oScoreboard.GamePossession;
			m_oCreatedByWatcher.Source = m_oScoreboard.CreatedBy;
			// Taken from the scoreboard, not created here, so disposal only drops the reference.
			m_oVideoPlayerController = m_oScoreboard.VideoPlayerController;

			// Pictures
			m_oFileOptionAppliers.Add(new FileOptionApplier(m_oScoreboard.Options.PictureScoreboardLogo, this.picScoreboardLogo, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
			// Logo options are written straight into ImageLocation of their picture box.
			m_oFileOptionAppliers.Add(new FileOptionApplier(m_oScoreboard.Options.Team1.Logo, this.picTeamLogoLeft, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
			m_oFileOptionAppliers.Add(new FileOptionApplier(m_oScoreboard.Options.Team2.Logo, this.picTeamLogoRight, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
			// The top pictures use a wrapped callback so that each applied path also refreshes the
			// visibility of both top pictures.
			m_oFileOptionAppliers.Add(new FileOptionApplier(m_oScoreboard.Options.PictureTopLeftPicture, CreateTopPictureFileApplierCallback(this.picPictureTopLeftPicture)));
			m_oFileOptionAppliers.Add(new FileOptionApplier(m_oScoreboard.Options.PictureTopRightPicture, CreateTopPictureFileApplierCallback(this.picPictureTopRightPicture)));

			m_oAutoSizeTeamNames = new TextAutoSize(false, new Control[] { this.lblTeamNameLeft, this.lblTeamNameRight });
			m_oAutoSizePeriod = new TextAutoSize(false, new Control[] { this.lblPeriod });

			// ApplyOptions runs first, so the border is sized from the clock's final bounds.
			ApplyOptions();
			UpdateMainClockBorder();

			// Attaches the shared arrow key PreviewKeyDown handler to this control and its
			// children, passing Form, PowerPacks Shape and TriangleShape in the type array.
			CommonFunctions.AddPreviewKeyDownHandlerToContainerAndChildren(new PreviewKeyDownEventHandler(UIHelper.ArrowKeys_PreviewKeyDown), this, new Type[] { typeof(Form), typeof(Microsoft.VisualBasic.PowerPacks.Shape), typeof(TriangleShape) }, null);
		}

	#endregion


	#region "Event Handlers"

        /// <summary>
        /// Disposes only the objects this constructor created; the video player controller and
        /// scoreboard are just released.
        /// </summary>
        private void DisplayScreenWithoutFouls_Disposed(object sender, System.EventArgs e)
        {
			m_oMainClockSourceSelector.Dispose();
			m_oMainClockHandler.Dispose();
			m_oLeftScoreHandler.Dispose();
			m_oRightScoreHandler.Dispose();
			m_oPeriodHandler.Dispose();
			m_oGamePossessionHandler.Dispose();
			m_oCreatedByWatcher.Dispose();
			m_oVideoPlayerController = null;
			m_oFileOptionAppliers.Dispose();
			m_oScoreboard = null;
        }

		/// <summary>
		/// While the base class reports code resizing, each intermediate size is skipped; the
		/// CodeResizingChanged handler stretches once when resizing ends.
		/// </summary>
		private void DisplayScreenWithoutFouls_SizeChanged(object sender, System.EventArgs e)
		{
			if (this.CodeResizing)
			{
				return;
			}
			this.StretchContents();
		}

		/// <summary>
		/// Example: resizing starts at 960x540 and ends at 1920x1080, so the sizes differ and one
		/// stretch runs; if it ends back at 960x540, nothing runs.
		/// </summary>
		private void DisplayScreenWithoutFouls_CodeResizingChanged(ScoreboardScreenControlBase sender, bool IsCodeResizing)
		{
			if (IsCodeResizing)
			{
				m_CodeResizingSize = this.ClientSize;
			}
			else
			{
				if (m_CodeResizingSize != this.ClientSize)
				{
					this.StretchContents();
				}
			}
		}

		private void StretchContents()
		{
			// Null only while InitializeComponent is still running inside the constructor.
			if (m_oStretch != null)
			{
				this.m_oCover.Cover();
				// Gray is shown behind the cover while bounds change and reset to Transparent
				// afterwards.
				this.BackColor = Color.Gray;
				Microsoft.VisualBasic.Collection NoExclusions = null;
				m_oStretch.StretchProps(ref NoExclusions);
				// The clock and border are recomputed together after stretching so the border
				// keeps its margin around the clock.
				UpdateMainClockBorder();
				RefreshTextAutoSizes();
				// Remove the selection effects if any
				this.ctlHighlight.SelectedElement(null, false);
				this.BackColor = Color.Transparent;
				this.m_oCover.Uncover();
			}
		}

		/// <summary>
		/// Fonts are refitted after stretching or font changes; the null checks allow calls before
		/// the constructor builds the auto sizers.
		/// </summary>
		private void RefreshTextAutoSizes()
		{
			if (this.m_oAutoSizeTeamNames != null)
			{
				this.m_oAutoSizeTeamNames.RefreshFont();
			}
			if (this.m_oAutoSizePeriod != null)
			{
				this.m_oAutoSizePeriod.RefreshFont();
			}
		}

		/// <summary>
		/// A local change, such as a triangle click, is written back to the scoreboard.
		/// </summary>
		private void m_oGamePossessionHandler_ValueChanged(PossessionHandler sender, Possession.PossessionEnum NewValue)
		{
			m_oScoreboard.GamePossessionSet(NewValue);
		}

		/// <summary>
		/// Redraws both triangles from the handler's current value.
		/// </summary>
		private void m_oGamePossessionHandler_UpdateDisplay(PossessionHandler sender, Possession.PossessionEnum NewValue)
		{
			UpdatePossessionIndicators();
		}

		private void UpdatePossessionIndicators()
		{
			UpdatePossessionIndicator(this.tsPossessionLeft, m_oGamePossessionHandler.Value, Possession.PossessionEnum.Team1);
			UpdatePossessionIndicator(this.tsPossessionRight, m_oGamePossessionHandler.Value, Possession.PossessionEnum.Team2);
		}

		/// <summary>
		/// Example: with Value equal to Team1, the left triangle gets ColorPossessionOn and the
		/// right gets ColorPossessionOff; with any other value both get Off.
		/// </summary>
		private void UpdatePossessionIndicator(TriangleShape TheIndicator, Possession.PossessionEnum NewValue, Possession.PossessionEnum IndicatorValue)
		{
			if (NewValue == IndicatorValue)
			{
				TheIndicator.BackColor = m_oScoreboard.Options.ColorPossessionOn.Value;
			}
			else
			{
				TheIndicator.BackColor = m_oScoreboard.Options.ColorPossessionOff.Value;
			}
		}

		/// <summary>
		/// Toggling is left to the handler; the change reaches the scoreboard through ValueChanged.
		/// </summary>
		private void tsPossessionLeft_Click(object sender, System.EventArgs e)
		{
			m_oGamePossessionHandler.ToggleValue(Possession.PossessionEnum.Team1);
		}

		private void tsPossessionRight_Click(object sender, System.EventArgs e)
		{
			 m_oGamePossessionHandler.ToggleValue(Possession.PossessionEnum.Team2);
		}

		/// <summary>
		/// Wired through the LED display property setters, so the highlight follows keyboard focus
		/// among the clock, scores and period.
		/// </summary>
		private void HighlightElement_Enter(object sender, EventArgs e)
		{
			ctlHighlight.SelectedElement((Control)sender, false);
		}

		private void HighlightElement_Leave(object sender, EventArgs e)
		{
			ctlHighlight.ElementNotSelected((Control)sender);
		}

		private void DisplayScreenWithoutFouls_IsFormActiveChanged(ScoreboardScreenControlBase sender, bool IsFormActive)
		{
			UpdateHighlightVisible();
		}

		private void m_oCreatedByWatcher_DataChanged(SourceGenericWatcher<string> sender, string NewData)
		{
			this.lblCreatedBy.Text = NewData;
		}

	#endregion


	#region "Procedures"

		/// <summary>
		/// Wraps the standard picture box callback: the picture is set first, then the visibility
		/// of both top pictures is recomputed.
		/// </summary>
		private FileOptionApplier.ApplyDelegate CreateTopPictureFileApplierCallback(PictureBox ThePictureBox)
		{
			FileOptionApplier.ApplyDelegate TheCallback;
			TheCallback = MD.OptionsModularUI.FileOptionApplier.CreateApplyCallbackForPictureBox(ThePictureBox, MD.OptionsModularUI.FileOptionApplier.PictureBoxPropertyEnum.ImageLocation);
			return delegate(MD.OptionsModularUI.FileOptionApplier sender, string TheUseFilePath)
			{
				TheCallback(sender, TheUseFilePath);
				this.UpdateTopContentVisible();
            };
		}

		/// <summary>
		/// Both pictures are shown together whenever either has an image path. Example: left set,
		/// right empty gives both visible; both empty gives both hidden.
		/// </summary>
		private void UpdateTopContentVisible()
		{
			bool NewValue = !string.IsNullOrEmpty(this.picPictureTopLeftPicture.ImageLocation) || !string.IsNullOrEmpty(this.picPictureTopRightPicture.ImageLocation);
			this.picPictureTopLeftPicture.Visible = NewValue;
			this.picPictureTopRightPicture.Visible = NewValue;
		}

		protected override void ApplyOptions()
		{
			Microsoft.VisualBasic.Collection ExcludeList = new Microsoft.VisualBasic.Collection();
			// Every option change below happens under the cover, which is lifted at the end.
			m_oCover.Cover();

			ScoreboardOptions TheOptions = m_oScoreboard.Options;

			// Text
			lblTeamNameLeft.Text = TheOptions.Team1.Name.Value;
			lblTeamNameRight.Text = TheOptions.Team2.Name.Value;
			lblPeriod.Text = TheOptions.TextPeriod.Value;

			// Colors
			Control Container;
			Type ControlType;
			string PropertyName;
			object PropertyValue;
			Microsoft.VisualBasic.Collection NoExclusions;
			ColorOption TheColorOption;

			Container = this;
			ControlType = typeof(LEDNumber);
			PropertyName = "BackColor";
			TheColorOption = TheOptions.ColorNumberBackground;
			PropertyValue = TheColorOption.Value;
			NoExclusions = null;
			// SetProperty applies the color to every matching control inside this container. The
			// value comes back by reference and is stored into the option again, using
			// default(Color) if it comes back null.
			CommonFunctions.SetProperty(ref Container, ref ControlType, ref PropertyName, ref PropertyValue, ref NoExclusions);
			TheColorOption.Value = PropertyValue == null ? default(Color) : (Color)PropertyValue;

			// LEDTime displays share the number background color with LEDNumber displays.
			Container = this;
			ControlType = typeof(LEDTime);
			PropertyName = "BackColor";
			TheColorOption = TheOptions.ColorNumberBackground;
			PropertyValue = TheColorOption.Value;
			NoExclusions = null;
			CommonFunctions.SetProperty(ref Container, ref ControlType, ref PropertyName, ref PropertyValue, ref NoExclusions);
			TheColorOption.Value = PropertyValue == null ? default(Color) : (Color)PropertyValue;

			pnlLeftIndicatorsPoss.BackColor = TheOptions.ColorNumberBackground.Value;
			pnlRightIndicatorsPoss.BackColor = TheOptions.ColorNumberBackground.Value;

			lblTeamNameLeft.ForeColor = TheOptions.ColorTeam1Name.Value;
			lblTeamNameRight.ForeColor = TheOptions.ColorTeam2Name.Value;

			// Team names take their own colors above, and the top content sets its ForeColor
			// separately, so all three are left out of the text color sweep over Label controls.
			ExcludeList.Clear();
			ExcludeList.Add(cdTopDisplayContent);
			ExcludeList.Add(lblTeamNameLeft);
			ExcludeList.Add(lblTeamNameRight);
			Container = this;
			ControlType = typeof(Label);
			PropertyName = "ForeColor";
			TheColorOption = TheOptions.ColorTextAndBorders;
			PropertyValue = TheColorOption.Value;
			CommonFunctions.SetProperty(ref Container, ref ControlType, ref PropertyName, ref PropertyValue, ref ExcludeList);
			TheColorOption.Value = PropertyValue == null ? default(Color) : (Color)PropertyValue;

			cdTopDisplayContent.ForeColor = TheOptions.ColorTextAndBorders.Value;
			shpMainClockBorder.BorderColor = TheOptions.ColorTextAndBorders.Value;
			ledtMainClock.ForeColor = TheOptions.ColorPeriodClock.Value;
			ledtMainClock.SeparatorColor = TheOptions.ColorPeriodClock.Value;
			lednLeftScore.ForeColor = TheOptions.ColorScores.Value;
			lednRightScore.ForeColor = TheOptions.ColorScores.Value;
			lednPeriod.ForeColor = TheOptions.ColorPeriod.Value;
			// Possession on and off colors may have changed, so both triangles are repainted.
			UpdatePossessionIndicators();

			// Fonts
			Font TheFont;

			// Each font goes out through a local by reference and is assigned back, so the label
			// receives the adjusted font.
			TheFont = lblTeamNameLeft.Font;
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

			// Refitted after the fonts change so that the auto sizers start from the new fonts.
			RefreshTextAutoSizes();

			// Visibility
			pnlLeftIndicatorsPoss.Visible = TheOptions.UsePossession.Value;
			pnlRightIndicatorsPoss.Visible = TheOptions.UsePossession.Value;
			lblPeriod.Visible = TheOptions.UsePeriod.Value;
			lednPeriod.Visible = TheOptions.UsePeriod.Value;

			cdTopDisplayContent.Options = TheOptions.TopDisplayContent;

			NoExclusions = null;
			CommonFunctions.SetDigitType(this, TheOptions.DigitType.Value, ref NoExclusions);

			// Keys
			m_oLeftScoreHandler.ClearKey = TheOptions.KeyClearValue.Value;
			m_oRightScoreHandler.ClearKey = TheOptions.KeyClearValue.Value;
			m_oPeriodHandler.ClearKey = TheOptions.KeyClearValue.Value;

			// Highlight
			ctlHighlight.BackColor = TheOptions.SelectedElementDisplayScreenColor.Value;
			ctlHighlight.Thickness = TheOptions.SelectedElementDisplayScreenThickness.Value;
			UpdateHighlightVisible();

			// Visibility may have just hidden the focused display, so focus is moved before
			// uncovering.
			UpdateActiveControl();
			m_oCover.Uncover();
		}

		private void UpdateActiveControl()
		{
			// When the focused control can no longer take focus, focus moves forward to the next
			// tab stop and wraps past the last one.
			if (this.ActiveControl != null && !this.ActiveControl.CanFocus)
			{
				this.SelectNextControl(this.ActiveControl, true, true, false, true);
			}
		}

		private void UpdateHighlightVisible()
		{
			// The highlight shows only when the option is enabled and the form is active; any
			// current selection is cleared either way.
			ctlHighlight.HideHighlight = !(m_oScoreboard.Options.SelectedElementDisplayScreenEnabled.Value && this.IsFormActive);
			ctlHighlight.SelectedElement(null, false);
		}

		private void UpdateMainClockBorder()
		{
			// The border keeps the same inset on every side. Example with the designed bounds:
			// clock at (299, 91) sized 362x138, border at (291, 83), giving 362 + 2*8 = 378 by 138
			// + 2*8 = 154.
			this.shpMainClockBorder.Size = new Size(this.ledtMainClock.Width + 2 * (this.ledtMainClock.Left - this.shpMainClockBorder.Left), this.ledtMainClock.Height + 2 * (this.ledtMainClock.Top - this.shpMainClockBorder.Top));
		}

		protected override void ScaleControl(System.Drawing.SizeF factor, BoundsSpecified specified)
		{
			if (this.ShapeContainer1 != null) // can be null when called from the constructor
			{
				Microsoft.VisualBasic.PowerPacks.ShapeContainer TempShapeContainer = this.ShapeContainer1;
				// Shapes are scaled through CommonFunctions before the base scaling, and the
				// container goes through a local because the parameter is by reference.
				CommonFunctions.ScaleShapes(ref TempShapeContainer, factor, BoundsSpecified.All);
				this.ShapeContainer1 = TempShapeContainer;
			}
			base.ScaleControl(factor, specified);
		}

		/// <summary>
		/// Called by the selector whenever the main clock source changes; the controller is null
		/// for timeout and time of day, as set up in the constructor.
		/// </summary>
		private void m_oMainClockSourceSelector_SetSource(MainClockSourceOption SourceOption)
		{
			this.m_oMainClockHandler.Source = SourceOption.Source;
			this.m_oMainClockHandler.Controller = SourceOption.Controller;
		}

	#endregion

	}

}
