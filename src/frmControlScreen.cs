/*
 * Runs the operator's control screen. The constructor builds number, time and possession handlers
 * and several watchers, then creates the designer controls and records the stretch baseline. It
 * then binds each handler or watcher to a scoreboard source and controller. After that, data flows
 * two ways: buttons, keys and the debouncer call the scoreboard, UIHelper or a handler's
 * controller, while watcher DataChanged events, the possession handler, the selected clock's
 * RunningChanged and the scoreboard's OptionsChanged push state back into labels, button colours
 * and visibility. ApplyOptions and StretchContents both work under the redraw cover. Disposed
 * releases the helpers and clears the event-wired properties so their subscriptions are removed.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using MD.Common;
using MD.LED;
using MD.OptionsModularUI;
using MD.ScoreboardComponentsGeneric;
using MD.Stretch;
using MD.TimeComponents;
using MD.NumberComponents;
using static Multisport_Scoreboard_Pro.MultisportScoreboardPro;
using static MD.Scoreboard.BaseScoreboardForm;

namespace Multisport_Scoreboard_Pro
{
    /// <summary>
    /// Main control screen.  Used to control all aspects of the scoreboard.
    /// </summary>
    partial class frmControlScreen : MD.Scoreboard.BaseScoreboardForm
    {

        // Single use, but makes it easy to move
        private const string SCREEN_NAME = "Control Screen";

        /// <summary>
        /// Becomes true as the constructor's final step, after options and possession indicators
        /// have been applied.
        /// </summary>
        private bool m_Constructed;

        // Stretch details to stretch the contents accordingly
        private MD.Stretch.Stretch m_oStretch;

        // Object used to cover up during redraws
        private RedrawCover m_oCover;

        // Used for changing the main clock values
        private SourceSelector<MainClockSourceEnum, MainClockSourceOption> m_oMainClockSourceSelector;
        /// <summary>
        /// Clock whose RunningChanged drives the running/paused label; the setter moves the
        /// subscription from the old clock to the new one, so only the currently selected source
        /// can repaint the label, and assigning null just unhooks.
        /// </summary>
        private MD.TimeComponents.IClockSource m_oMainClockRunningStateClock
        {
            get
            {
                return m_oMainClockRunningStateClockVar;
            }

            // Synchronized locks on the form instance for the duration of the setter, so the
            // unhook, replace and hook steps are not interleaved with another setter call.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Unhooking first matters: without it a previously selected clock would keep
                // raising into this form after the source changed.
                if (m_oMainClockRunningStateClockVar is not null)
                    m_oMainClockRunningStateClockVar.RunningChanged -= m_oMainClockRunningStateClock_RunningChanged;
                m_oMainClockRunningStateClockVar = value;
                if (m_oMainClockRunningStateClockVar is not null)
                    m_oMainClockRunningStateClockVar.RunningChanged += m_oMainClockRunningStateClock_RunningChanged;
            }
        }

        private MD.TimeComponents.IClockSource m_oMainClockRunningStateClockVar;
        /// <summary>
        /// When this is Running or Paused, UpdateMainClockRunningDisplay ignores the clock
        /// entirely; only None makes it consult m_oMainClockRunningStateClock.
        /// </summary>
        private MainClockSourceOption.ConstantRunningStateEnum m_lMainClockConstantRunningState;
        /// <summary>
        /// Callback handed to the selector in the constructor; it rebinds everything that depends
        /// on which source feeds the main clock.
        /// </summary>
        private void m_oMainClockSourceSelector_ValueChanged(MainClockSourceOption SourceOption)
        {
            // Source and Controller are swapped together so the LED shows the new source and
            // start/stop act on it; the Timeout and Time of Day options carry a null controller.
            m_oMainClockHandler.Source = SourceOption.Source;
            m_oMainClockHandler.Controller = SourceOption.Controller;

            lblMainClockSource.Text = SourceOption.DisplayText;

            // Assigned through the property so the RunningChanged subscription follows the new
            // source; the Time of Day option passes a null clock here.
            m_oMainClockRunningStateClock = SourceOption.Clock;
            m_lMainClockConstantRunningState = SourceOption.ConstantRunningState;
            // Must come after both assignments above, because it reads the clock and the constant
            // running state.
            UpdateMainClockRunningDisplay();
            // Reads the selector's CurrentSource to choose between "Show Period Time" and "Show
            // Time of Day".
            UpdateMainClockToggleTimeOfDayButton();
        }

        // Values for the controls
        private MD.TimeComponents.TimeHandler m_oMainClockHandler
        {
            get
            {
                return m_oMainClockHandlerVar;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                m_oMainClockHandlerVar = value;
            }
        }

        /// <summary>
        /// Backing field for the main clock handler; unlike most handlers here, its property setter
        /// wires no events.
        /// </summary>
        private MD.TimeComponents.TimeHandler m_oMainClockHandlerVar;
        /// <summary>
        /// Each number handler pairs one scoreboard formatted source and controller with one LED
        /// display in the constructor; ApplyOptions later sets their ClearKey.
        /// </summary>
        private MD.NumberComponents.NumberHandler m_oLeftScoreHandler;
        private MD.NumberComponents.NumberHandler m_oLeftFoulsHandler;
        private MD.NumberComponents.NumberHandler m_oRightScoreHandler;
        private MD.NumberComponents.NumberHandler m_oRightFoulsHandler;
        private MD.NumberComponents.NumberHandler m_oPeriodHandler;
        /// <summary>
        /// Setter moves two subscriptions: UpdateDisplay repaints the triangle indicators, and
        /// ValueChanged pushes a new possession into the scoreboard.
        /// </summary>
        private MD.PossessionComponents.PossessionHandler m_oGamePossessionHandler
        {
            get
            {
                return m_oGamePossessionHandlerVar;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (m_oGamePossessionHandlerVar is not null)
                {
                    m_oGamePossessionHandlerVar.UpdateDisplay -= m_oGamePossessionHandler_UpdateDisplay;
                    m_oGamePossessionHandlerVar.ValueChanged -= m_oGamePossessionHandler_ValueChanged;
                }

                m_oGamePossessionHandlerVar = value;
                if (m_oGamePossessionHandlerVar is not null)
                {
                    m_oGamePossessionHandlerVar.UpdateDisplay += m_oGamePossessionHandler_UpdateDisplay;
                    m_oGamePossessionHandlerVar.ValueChanged += m_oGamePossessionHandler_ValueChanged;
                }
            }
        }

        private MD.PossessionComponents.PossessionHandler m_oGamePossessionHandlerVar;
        /// <summary>
        /// Its DataChanged writes the incoming text straight into lblCreatedBy.
        /// </summary>
        private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<string> m_oCreatedByWatcher
        {
            get
            {
                return m_oCreatedByWatcherVar;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (m_oCreatedByWatcherVar is not null)
                    m_oCreatedByWatcherVar.DataChanged -= m_oCreatedByWatcher_DataChanged;
                m_oCreatedByWatcherVar = value;
                if (m_oCreatedByWatcherVar is not null)
                    m_oCreatedByWatcherVar.DataChanged += m_oCreatedByWatcher_DataChanged;
            }
        }

        private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<string> m_oCreatedByWatcherVar;
        /// <summary>
        /// Ties logo file options to PictureBox.ImageLocation; all three appliers are disposed
        /// together in frmControlScreen_Disposed.
        /// </summary>
        private MD.OptionsModularUI.FileOptionApplierList m_oFileOptionAppliers;

        // Text auto sizing
        private MD.Common.TextAutoSize m_oAutoSizeTeamNames, m_oAutoSizeLabels;

        // Stores the code resizing size so that it doesn't get resized more than necessary
        private Size m_CodeResizingSize;

        // Used for keyboard/highlight stuff.  Set to false when deactivated.
        private bool m_IsFormActive;

        /// <summary>
        /// Get or set the scoreboard
        /// </summary>
        protected virtual MultisportScoreboardPro m_oScoreboard
        {
            get
            {
                return m_oScoreboardVar;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Detaching from the old scoreboard first keeps a replaced or cleared scoreboard
                // from still triggering ApplyOptions on this form; Disposed relies on this by
                // assigning null.
                if (m_oScoreboardVar is not null)
                    m_oScoreboardVar.OptionsChanged -= m_oScoreboard_OptionsChanged;
                m_oScoreboardVar = value;
                if (m_oScoreboardVar is not null)
                    m_oScoreboardVar.OptionsChanged += m_oScoreboard_OptionsChanged;
            }
        }

        private MultisportScoreboardPro m_oScoreboardVar;

        // Adding a delay to left/right fouls so that a user can type in double-digit fouls and not just a single digit (like 1 instead of 10)
        private MD.Common.KeyDebounce m_oKeyDebounce
        {
            get
            {
                return m_oKeyDebounceVar;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Same unhook-then-hook pattern: DebouncedKeyDown is the debouncer's delayed
                // output and feeds m_oKeyDebounce_DebouncedKeyDown.
                if (m_oKeyDebounceVar is not null)
                    m_oKeyDebounceVar.DebouncedKeyDown -= m_oKeyDebounce_DebouncedKeyDown;
                m_oKeyDebounceVar = value;
                if (m_oKeyDebounceVar is not null)
                    m_oKeyDebounceVar.DebouncedKeyDown += m_oKeyDebounce_DebouncedKeyDown;
            }
        }

        private MD.Common.KeyDebounce m_oKeyDebounceVar;

        /// <summary>
        /// The Can* watchers follow scoreboard booleans; each DataChanged handler enables, and for
        /// start and stop also recolours, one clock or scoreboard button.
        /// </summary>
        private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oCanStartMainClockWatcher
        {
            get
            {
                return m_oCanStartMainClockWatcherVar;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (m_oCanStartMainClockWatcherVar is not null)
                    m_oCanStartMainClockWatcherVar.DataChanged -= m_oCanStartMainClockWatcher_DataChanged;
                m_oCanStartMainClockWatcherVar = value;
                if (m_oCanStartMainClockWatcherVar is not null)
                    m_oCanStartMainClockWatcherVar.DataChanged += m_oCanStartMainClockWatcher_DataChanged;
            }
        }

        private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oCanStartMainClockWatcherVar;
        private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oCanStopMainClockWatcher
        {
            get
            {
                return m_oCanStopMainClockWatcherVar;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (m_oCanStopMainClockWatcherVar is not null)
                    m_oCanStopMainClockWatcherVar.DataChanged -= m_oCanStopMainClockWatcher_DataChanged;
                m_oCanStopMainClockWatcherVar = value;
                if (m_oCanStopMainClockWatcherVar is not null)
                    m_oCanStopMainClockWatcherVar.DataChanged += m_oCanStopMainClockWatcher_DataChanged;
            }
        }

        private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oCanStopMainClockWatcherVar;
        private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oCanResetMainClockWatcher
        {
            get
            {
                return m_oCanResetMainClockWatcherVar;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (m_oCanResetMainClockWatcherVar is not null)
                    m_oCanResetMainClockWatcherVar.DataChanged -= m_oCanResetMainClockWatcher_DataChanged;
                m_oCanResetMainClockWatcherVar = value;
                if (m_oCanResetMainClockWatcherVar is not null)
                    m_oCanResetMainClockWatcherVar.DataChanged += m_oCanResetMainClockWatcher_DataChanged;
            }
        }

        private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oCanResetMainClockWatcherVar;
        /// <summary>
        /// Besides raising DataChanged, this watcher's Source is read directly by
        /// UpdateTimeoutButton to learn which timeout is active.
        /// </summary>
        private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<MultisportScoreboardPro.TimeoutTypeEnum> m_oTimeoutTypeWatcher
        {
            get
            {
                return m_oTimeoutTypeWatcherVar;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (m_oTimeoutTypeWatcherVar is not null)
                    m_oTimeoutTypeWatcherVar.DataChanged -= m_oTimeoutTypeWatcher_DataChanged;
                m_oTimeoutTypeWatcherVar = value;
                if (m_oTimeoutTypeWatcherVar is not null)
                    m_oTimeoutTypeWatcherVar.DataChanged += m_oTimeoutTypeWatcher_DataChanged;
            }
        }

        private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<TimeoutTypeEnum> m_oTimeoutTypeWatcherVar;
        private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oCanToggleTimeOfDayWatcher
        {
            get
            {
                return m_oCanToggleTimeOfDayWatcherVar;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (m_oCanToggleTimeOfDayWatcherVar is not null)
                    m_oCanToggleTimeOfDayWatcherVar.DataChanged -= m_oCanToggleTimeOfDayWatcher_DataChanged;
                m_oCanToggleTimeOfDayWatcherVar = value;
                if (m_oCanToggleTimeOfDayWatcherVar is not null)
                    m_oCanToggleTimeOfDayWatcherVar.DataChanged += m_oCanToggleTimeOfDayWatcher_DataChanged;
            }
        }

        private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oCanToggleTimeOfDayWatcherVar;
        private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oCanShowScoreboardWatcher
        {
            get
            {
                return m_oCanShowScoreboardWatcherVar;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (m_oCanShowScoreboardWatcherVar is not null)
                    m_oCanShowScoreboardWatcherVar.DataChanged -= m_oCanShowScoreboardWatcher_DataChanged;
                m_oCanShowScoreboardWatcherVar = value;
                if (m_oCanShowScoreboardWatcherVar is not null)
                    m_oCanShowScoreboardWatcherVar.DataChanged += m_oCanShowScoreboardWatcher_DataChanged;
            }
        }

        private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oCanShowScoreboardWatcherVar;

        #region "Construction"

        /// <summary>
        /// Built the way the display screens are: the handlers and watchers first, then the
        /// designer controls, then the stretch baseline, and then the bindings to the scoreboard.
        /// </summary>
        public frmControlScreen(MultisportScoreboardPro TheScoreboard)
        {
            // Form-level events are hooked before InitializeComponent, so SizeChanged can already
            // fire while the designer sets ClientSize; StretchContents guards for that case.
            Disposed += frmControlScreen_Disposed;
            FormClosing += frmControlScreen_FormClosing;
            KeyDown += frmControlScreen_KeyDown;
            KeyUp += frmControlScreen_KeyUp;
            SizeChanged += frmControlScreen_SizeChanged;
            CodeResizingChanged += frmControlScreen_CodeResizingChanged;
            Activated += frmControlScreen_Activated;
            Deactivate += frmControlScreen_Deactivate;
            Shown += frmControlScreen_Shown;
            FormClosed += frmControlScreen_FormClosed;
            // The selector is given its change callback at creation, so every later change of the
            // current source goes through m_oMainClockSourceSelector_ValueChanged.
            m_oMainClockSourceSelector = new SourceSelector<MainClockSourceEnum, MainClockSourceOption>(m_oMainClockSourceSelector_ValueChanged);
            m_oMainClockHandler = new TimeHandler(TimeHandler.TimeModeEnum.MinutesSeconds, TimeHandler.TimeChangeUnitEnum.Minutes, TimeHandler.TimeChangeEntryModeEnum.MultiDigit);
            m_oLeftScoreHandler = new NumberHandler(true, false);
            m_oLeftFoulsHandler = new NumberHandler(true, false);
            m_oRightScoreHandler = new NumberHandler(true, false);
            m_oRightFoulsHandler = new NumberHandler(true, false);
            m_oPeriodHandler = new NumberHandler(true, false);
            m_oGamePossessionHandler = new MD.PossessionComponents.PossessionHandler();
            m_oCreatedByWatcher = new SourceGenericWatcher<string>();
            m_oCanStartMainClockWatcher = new SourceGenericWatcher<bool>();
            m_oCanStopMainClockWatcher = new SourceGenericWatcher<bool>();
            m_oCanResetMainClockWatcher = new SourceGenericWatcher<bool>();
            m_oTimeoutTypeWatcher = new SourceGenericWatcher<TimeoutTypeEnum>();
            m_oCanToggleTimeOfDayWatcher = new SourceGenericWatcher<bool>();
            m_oCanShowScoreboardWatcher = new SourceGenericWatcher<bool>();
            m_oFileOptionAppliers = new FileOptionApplierList();
            m_oKeyDebounce = new KeyDebounce();
            // Creates the designer controls; each designer property setter attaches its Click,
            // Enter/Leave or mouse handler as the control is assigned.
            InitializeComponent();
            // Assigning through the property also subscribes OptionsChanged, so ApplyOptions
            // reruns whenever the scoreboard's options change.
            m_oScoreboard = TheScoreboard;
            m_oScoreboard.RegisterWeakReference(this);
            Control ThisControl = this;
            Collection NoExceptions = null;
            // Stretch takes the control by reference, which `this` cannot be, hence the local; a
            // null collection is passed as the second argument.
            m_oStretch = new MD.Stretch.Stretch(ref ThisControl, ref NoExceptions);
            // Records the designer layout as the baseline that every later StretchProps call
            // scales from.
            m_oStretch.RecordProps();
            // Reset because the local was passed by reference to Stretch and may have been changed
            // there.
            ThisControl = this;
            m_oCover = new RedrawCover(ref ThisControl);
            // Time of day always runs, so the running label doesn't follow a clock for it.
            m_oMainClockSourceSelector.CreateSource(MainClockSourceEnum.PeriodTime, new MainClockSourceOption(m_oScoreboard.PeriodTimeFormatted, m_oScoreboard.PeriodTimeController, "Game Clock", m_oScoreboard.PeriodTime, MainClockSourceOption.ConstantRunningStateEnum.None));
            // No controller for the timeout option, so the Start and Stop buttons do nothing while
            // the timeout is shown on the main clock.
            m_oMainClockSourceSelector.CreateSource(MainClockSourceEnum.Timeout, new MainClockSourceOption(m_oScoreboard.TimeoutTimeFormatted, null, "Timeout", m_oScoreboard.TimeoutTime, MainClockSourceOption.ConstantRunningStateEnum.None));
            // No clock either: the running label is fixed by the constant Running state instead of
            // following RunningChanged.
            m_oMainClockSourceSelector.CreateSource(MainClockSourceEnum.TimeOfDay, new MainClockSourceOption(m_oScoreboard.TimeOfDay, null, "Time of Day", null, MainClockSourceOption.ConstantRunningStateEnum.Running));
            // Picks which of the three registered options is current, matching the scoreboard's
            // MainClockSource; this must follow the three CreateSource calls.
            m_oMainClockSourceSelector.CurrentSourceSource = m_oScoreboard.MainClockSource;
            // The designer controls are properties, so each goes through a local to be passed by
            // reference.
            var TheLEDTime = ledtMainClock;
            // The handler keeps the LED display in step with whichever source the selector
            // assigns.
            m_oMainClockHandler.AddLEDTime(ref TheLEDTime);
            // One local is reused for all five LED numbers, since each designer property has to be
            // copied out before it can be passed by reference.
            var TheLEDNumber = lednLeftScore;
            m_oLeftScoreHandler.Source = m_oScoreboard.Team1ScoreFormatted;
            m_oLeftScoreHandler.Controller = m_oScoreboard.Team1ScoreController;
            m_oLeftScoreHandler.AddLEDNumber(ref TheLEDNumber);
            TheLEDNumber = lednLeftFouls;
            m_oLeftFoulsHandler.Source = m_oScoreboard.Team1FoulsFormatted;
            m_oLeftFoulsHandler.Controller = m_oScoreboard.Team1FoulsController;
            m_oLeftFoulsHandler.AddLEDNumber(ref TheLEDNumber);
            TheLEDNumber = lednRightScore;
            m_oRightScoreHandler.Source = m_oScoreboard.Team2ScoreFormatted;
            m_oRightScoreHandler.Controller = m_oScoreboard.Team2ScoreController;
            m_oRightScoreHandler.AddLEDNumber(ref TheLEDNumber);
            TheLEDNumber = lednRightFouls;
            m_oRightFoulsHandler.Source = m_oScoreboard.Team2FoulsFormatted;
            m_oRightFoulsHandler.Controller = m_oScoreboard.Team2FoulsController;
            m_oRightFoulsHandler.AddLEDNumber(ref TheLEDNumber);
            TheLEDNumber = lednPeriod;
            m_oPeriodHandler.Source = m_oScoreboard.PeriodFormatted;
            m_oPeriodHandler.Controller = m_oScoreboard.PeriodController;
            m_oPeriodHandler.AddLEDNumber(ref TheLEDNumber);
            // From here on, possession changes in the scoreboard reach the triangle indicators
            // through UpdateDisplay.
            m_oGamePossessionHandler.Source = m_oScoreboard.GamePossession;
            m_oCreatedByWatcher.Source = m_oScoreboard.CreatedBy;
            // Each watcher's DataChanged was hooked by its property setter, so once a Source is
            // set, changes to that scoreboard value reach its button.
            m_oCanStartMainClockWatcher.Source = m_oScoreboard.CanStartMainClock;
            m_oCanStopMainClockWatcher.Source = m_oScoreboard.CanStopMainClock;
            m_oCanResetMainClockWatcher.Source = m_oScoreboard.CanResetMainClock;
            m_oTimeoutTypeWatcher.Source = m_oScoreboard.TimeoutType;
            m_oCanToggleTimeOfDayWatcher.Source = m_oScoreboard.CanToggleTimeOfDay;
            m_oCanShowScoreboardWatcher.Source = m_oScoreboard.CanShowScoreboard;
            // The video player control gets the scoreboard's controller and video options
            // directly; its ConfigureClicked opens the options on the Videos tab.
            vpcVideoPlayerControl.VideoPlayerController = m_oScoreboard.VideoPlayerController;
            vpcVideoPlayerControl.VideoPlayerOptions = m_oScoreboard.Options.VideoPlayer;
            // Scoreboard logo, team 1 logo and team 2 logo each map to one picture box's
            // ImageLocation.
            m_oFileOptionAppliers.Add(new FileOptionApplier(m_oScoreboard.Options.PictureScoreboardLogo, picScoreboardLogo, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
            m_oFileOptionAppliers.Add(new FileOptionApplier(m_oScoreboard.Options.Team1.Logo, picTeamLogoLeft, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
            m_oFileOptionAppliers.Add(new FileOptionApplier(m_oScoreboard.Options.Team2.Logo, picTeamLogoRight, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
            // Two auto-size groups, team names and section headers; both are refreshed after every
            // stretch rather than by WinForms auto-sizing.
            m_oAutoSizeTeamNames = new TextAutoSize(false, new Control[] { lblTeamNameLeft, lblTeamNameRight });
            m_oAutoSizeLabels = new TextAutoSize(false, new Control[] { lblLeftScore, lblRightScore, lblLeftFouls, lblRightFouls, lblPeriod, lblPossession });
            // Runs last because it needs the bindings above; for example, UpdateTimeoutButton
            // would keep the designer text if m_oTimeoutTypeWatcher.Source were still null.
            ApplyOptions();
            // Paints the triangles from the handler's current value so they are right before any
            // UpdateDisplay arrives.
            UpdatePossessionIndicators();
            // Attaches UIHelper.ArrowKeys_PreviewKeyDown to the form and its child controls.
            CommonFunctions.AddPreviewKeyDownHandlerToContainerAndChildren(UIHelper.ArrowKeys_PreviewKeyDown, this, new Type[] { typeof(Form) }, null);
            m_Constructed = true;
        }

        #endregion
        /// <summary>
        /// Releases every handler, watcher and applier created in the constructor; clearing the
        /// running clock and the scoreboard goes through their properties, so RunningChanged and
        /// OptionsChanged are unhooked as well.
        /// </summary>
        private void frmControlScreen_Disposed(object sender, EventArgs e)
        {
            m_oMainClockSourceSelector.Dispose();
            m_oMainClockHandler.Dispose();
            m_oMainClockRunningStateClock = null;
            m_oLeftScoreHandler.Dispose();
            m_oLeftFoulsHandler.Dispose();
            m_oRightScoreHandler.Dispose();
            m_oRightFoulsHandler.Dispose();
            m_oPeriodHandler.Dispose();
            m_oGamePossessionHandler.Dispose();
            m_oCreatedByWatcher.Dispose();
            m_oFileOptionAppliers.Dispose();
            vpcVideoPlayerControl.Dispose();
            m_oCanStartMainClockWatcher.Dispose();
            m_oCanStopMainClockWatcher.Dispose();
            m_oCanResetMainClockWatcher.Dispose();
            m_oTimeoutTypeWatcher.Dispose();
            m_oCanToggleTimeOfDayWatcher.Dispose();
            m_oCanShowScoreboardWatcher.Dispose();
            m_oKeyDebounce.Dispose();
            m_oScoreboard = null;
        }

        /// <summary>
        /// Lets the scoreboard decide whether a user-initiated close goes ahead, which may mean
        /// asking for confirmation.
        /// </summary>
        private void frmControlScreen_FormClosing(object sender, FormClosingEventArgs e)
        {
            // IsClosing comes from the base form; once it is true, no further check is made.
            if (IsClosing == true)
                return;

            // Raised whenever the control box or Close() are run
            if (e.CloseReason != CloseReason.ApplicationExitCall)
            {
                // A close caused by the owner form closing, like an application exit call, is let
                // through without asking the scoreboard.
                if (e.CloseReason == CloseReason.FormOwnerClosing)
                    return;
                // Cancel is copied to a local because a property cannot be passed by reference;
                // the scoreboard's answer is written back afterwards.
                bool TheCancel = e.Cancel;
                m_oScoreboard.FormClosing(ref TheCancel, m_oScoreboard.Options.ConfirmCloseScoreboard.Value);
                e.Cancel = TheCancel;
            }
        }

        // Extracted to help cleaning up 
        private void ApplyOptions()
        {
            // Cover this up
            m_oCover.Cover();
            // Called from the constructor and on every OptionsChanged, so each step must be safe
            // to repeat; the cover hides the intermediate states while it runs.
            var oScoreboardOptions = m_oScoreboard.Options;

            // Update the timeout buttons
            UpdateTimeoutButtons();
            // Team names and section titles come from text options; both score labels share one
            // text, and both foul labels share another.
            lblTeamNameLeft.Text = oScoreboardOptions.Team1.Name.Value;
            lblTeamNameRight.Text = oScoreboardOptions.Team2.Name.Value;
            lblPeriod.Text = oScoreboardOptions.TextPeriod.Value;
            lblPossession.Text = oScoreboardOptions.TextPossession.Value;
            lblLeftScore.Text = oScoreboardOptions.TextScore.Value;
            lblRightScore.Text = oScoreboardOptions.TextScore.Value;
            lblLeftFouls.Text = oScoreboardOptions.TextFouls.Value;
            lblRightFouls.Text = oScoreboardOptions.TextFouls.Value;

            // Videos
            vpcVideoPlayerControl.UpdateVideoQueues();
            // Videos can be switched off from options, which disables the whole player control
            // rather than hiding it.
            vpcVideoPlayerControl.Enabled = oScoreboardOptions.VideosEnabled.Value;

            // Top display
            cdTopDisplayContent.Options = oScoreboardOptions.TopDisplayContent;

            // Possession
            btnPossessionLeft.Visible = oScoreboardOptions.UsePossession.Value;
            // Possession controls, fouls controls and period controls are each shown or hidden as
            // a group by one boolean option.
            btnPossessionRight.Visible = oScoreboardOptions.UsePossession.Value;
            btnPossessionNone.Visible = oScoreboardOptions.UsePossession.Value;
            lblPossession.Visible = oScoreboardOptions.UsePossession.Value;

            // Team fouls
            lblLeftFouls.Visible = oScoreboardOptions.UseFouls.Value;
            lednLeftFouls.Visible = oScoreboardOptions.UseFouls.Value;
            btnLeftFoulsMinus1.Visible = oScoreboardOptions.UseFouls.Value;
            btnLeftFoulsPlus1.Visible = oScoreboardOptions.UseFouls.Value;
            lblRightFouls.Visible = oScoreboardOptions.UseFouls.Value;
            lednRightFouls.Visible = oScoreboardOptions.UseFouls.Value;
            btnRightFoulsMinus1.Visible = oScoreboardOptions.UseFouls.Value;
            btnRightFoulsPlus1.Visible = oScoreboardOptions.UseFouls.Value;
            btnResetTeamFouls.Visible = oScoreboardOptions.UseFouls.Value;

            // Periods
            lblPeriod.Visible = oScoreboardOptions.UsePeriod.Value;
            lednPeriod.Visible = oScoreboardOptions.UsePeriod.Value;
            btnPeriodMinus1.Visible = oScoreboardOptions.UsePeriod.Value;
            btnPeriodPlus1.Visible = oScoreboardOptions.UsePeriod.Value;

            // Update Digit Type
            {
                // SetDigitType switches the digit type on the form according to the option, with a
                // null font collection passed by reference.
                var fontList = (Collection)null;
                CommonFunctions.SetDigitType(this, oScoreboardOptions.DigitType.Value, ref fontList);
            }

            // Update KeyDebounce
            m_oKeyDebounce.Options = oScoreboardOptions.KeyDebounce;

            // Update Score and Foul Debounce
            m_oLeftScoreHandler.ClearKey = oScoreboardOptions.KeyClearValue.Value;
            // All five number handlers share one clear key from options.
            m_oLeftFoulsHandler.ClearKey = oScoreboardOptions.KeyClearValue.Value;
            m_oRightScoreHandler.ClearKey = oScoreboardOptions.KeyClearValue.Value;
            m_oRightFoulsHandler.ClearKey = oScoreboardOptions.KeyClearValue.Value;
            m_oPeriodHandler.ClearKey = oScoreboardOptions.KeyClearValue.Value;
            
            // Update score-change values and buttons
            UpdateTextAndVisualForScoreChangeValueButton(btnLeftScoreChangeValue1, btnRightScoreChangeValue1, m_oScoreboard.Options.ScoreChange1Value.Value);
            UpdateTextAndVisualForScoreChangeValueButton(btnLeftScoreChangeValue2, btnRightScoreChangeValue2, m_oScoreboard.Options.ScoreChange2Value.Value);
            UpdateTextAndVisualForScoreChangeValueButton(btnLeftScoreChangeValue3, btnRightScoreChangeValue3, m_oScoreboard.Options.ScoreChange3Value.Value);
            UpdateTextAndVisualForScoreChangeValueButton(btnLeftScoreChangeValue4, btnRightScoreChangeValue4, m_oScoreboard.Options.ScoreChange4Value.Value);
            UpdateTextAndVisualForScoreChangeValueButton(btnLeftScoreChangeValue5, btnRightScoreChangeValue5, m_oScoreboard.Options.ScoreChange5Value.Value);

            // Hiding groups above can leave the focused control unfocusable, so focus is moved on
            // before uncovering.
            UpdateActiveControl();

            // Uncover stuff
            m_oCover.Uncover();
        }

        /// <summary>
        /// Gives a left/right pair the same signed caption and a colour by sign: a value of 3 gives
        /// lime, -1 gives the red (255, 75, 75), and 0 counts as non-negative, so it is lime.
        /// </summary>
        private void UpdateTextAndVisualForScoreChangeValueButton(Button btnScoreChangeValueLeft, Button btnScoreChangeValueRight, int ScoreChangeValue)
        {
            string Temp = UIHelper.IntegerToChangeAmountDisplay(ScoreChangeValue, true);
            btnScoreChangeValueLeft.Text = Temp;
            btnScoreChangeValueRight.Text = Temp;
            if (ScoreChangeValue >= 0)
            {
                btnScoreChangeValueLeft.BackColor = Color.Lime;
                btnScoreChangeValueRight.BackColor = Color.Lime;
            }
            else
            {
                btnScoreChangeValueLeft.BackColor = Color.FromArgb(255, 75, 75);
                btnScoreChangeValueRight.BackColor = Color.FromArgb(255, 75, 75);
            }
        }

        /// <summary>
        /// Make sure the active control can be focused
        /// </summary>
        private void UpdateActiveControl()
        {
            // Only when focus sits on a control that can no longer take it does this step forward,
            // using tab stops and wrapping around, to the next control.
            if ((ActiveControl is not null) && ActiveControl.CanFocus == false)
                SelectNextControl(ActiveControl, true, true, false, true);
        }

        /// <summary>
        /// The highlight frame is hidden while the form is inactive, and the selected element is
        /// cleared in both cases.
        /// </summary>
        private void UpdateHighlightVisible()
        {
            ctlHighlight.HideHighlight = !IsFormActive;
            ctlHighlight.SelectedElement(null, false);
        }

        /// <summary>
        /// Update the text of the timeout buttons
        /// </summary>
        private void UpdateTimeoutButtons()
        {
            // Timeout 1 and Timeout 2 each show their own configured duration unless that timeout
            // is active.
            UpdateTimeoutButton(btnTimeout1, TimeoutTypeEnum.Timeout1, m_oScoreboard.Options.TimeTimeout1.Value);
            UpdateTimeoutButton(btnTimeout2, TimeoutTypeEnum.Timeout2, m_oScoreboard.Options.TimeTimeout2.Value);
        }

        /// <summary>
        /// With no timeout source the caption is left as it is; otherwise the active timeout reads
        /// "Cancel Timeout" and the other shows "Timeout", a line break and its formatted duration.
        /// For example, while Timeout1 is running, btnTimeout1 says "Cancel Timeout" and
        /// btnTimeout2 still shows its duration.
        /// </summary>
        private void UpdateTimeoutButton(Button TheButton, TimeoutTypeEnum TheTimeoutType, TimeSpan TheTimespan)
        {
            if (m_oTimeoutTypeWatcher is not null)
            {
                if (m_oTimeoutTypeWatcher.Source is null)
                    // No shot for calculating which timeout, so show as normal
                    return;
                var ActiveTimeout = m_oTimeoutTypeWatcher.Source.Data;
                if (ActiveTimeout == TheTimeoutType)
                    // This one's active.  Say as much.
                    TheButton.Text = "Cancel Timeout";
                else
                    TheButton.Text = "Timeout" + Constants.vbCrLf + "(" + UIHelper.FormatTimeAsMinutesAndSeconds(TheTimespan) + ")";
            }
        }

        private void m_oScoreboard_OptionsChanged(MultisportScoreboardPro sender)
        {
            // Every option change reapplies the whole screen, not only the option that changed.
            ApplyOptions();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // The form is wrapped in a FormWrapper and handed to the scoreboard, which shows help
            // against it.
            m_oScoreboard.ShowHelp(new MD.Common.FormWrapper(this));
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            m_oScoreboard.ShowOptions(new MD.Common.FormWrapper(this));
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Goes through frmControlScreen_FormClosing, which may cancel the close.
            Close();
        }

        /// <summary>
        /// Fires only for the clock of the currently selected source, because the property setter
        /// moves the subscription.
        /// </summary>
        private void m_oMainClockRunningStateClock_RunningChanged(MD.TimeComponents.IClockSource sender, bool NewRunning)
        {
            UpdateMainClockRunningDisplay();
        }

        /// <summary>
        /// A constant state wins over any clock. For example, Time of Day is constant Running and
        /// shows "Running" in green, while the game clock with a stopped clock shows "Paused" in
        /// red; a None state with no clock leaves the label blank.
        /// </summary>
        private void UpdateMainClockRunningDisplay()
        {
            bool Running = default;
            bool IsBlank = false;
            switch (m_lMainClockConstantRunningState)
            {
                case MainClockSourceOption.ConstantRunningStateEnum.Running:
                    {
                        Running = true;
                        break;
                    }

                case MainClockSourceOption.ConstantRunningStateEnum.Paused:
                    {
                        Running = false;
                        break;
                    }

                default:
                    {
                        if (m_oMainClockRunningStateClock is null)
                            IsBlank = true;
                        else
                            Running = m_oMainClockRunningStateClock.Running;
                        break;
                    }
            }

            UpdateRunningDisplay(lblMainClockRunningState, Running, IsBlank);
        }

        /// <summary>
        /// A blank result empties the text but leaves the previous ForeColor in place.
        /// </summary>
        private void UpdateRunningDisplay(Label TheLabel, bool TheIsRunning, bool IsBlank)
        {
            if (IsBlank == true)
                TheLabel.Text = "";
            else if (TheIsRunning == true)
            {
                TheLabel.Text = "Running";
                TheLabel.ForeColor = Color.FromArgb(0, 192, 0);
            }
            else
            {
                TheLabel.Text = "Paused";
                TheLabel.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// The controller is null when the timeout or time of day is selected, so these clicks then
        /// do nothing.
        /// </summary>
        private void btnMainClockStart_Click(object sender, EventArgs e)
        {
            if (m_oMainClockHandler.Controller is not null)
                m_oMainClockHandler.Controller.StartRunning();
        }

        private void btnMainClockStop_Click(object sender, EventArgs e)
        {
            if (m_oMainClockHandler.Controller is not null)
                m_oMainClockHandler.Controller.StopRunning();
        }

        /// <summary>
        /// The scoreboard does the switching; the caption changes only when the selector reports a
        /// new source.
        /// </summary>
        private void btnMainClockToggleTimeOfDay_Click(object sender, EventArgs e)
        {
            m_oScoreboard.ToggleTimeOfDay();
        }

        private void UpdateMainClockToggleTimeOfDayButton()
        {
            if (m_oMainClockSourceSelector.CurrentSource == MainClockSourceEnum.TimeOfDay)
                btnMainClockToggleTimeOfDay.Text = "Show Period Time";
            else
                btnMainClockToggleTimeOfDay.Text = "Show Time of Day";
        }

        /// <summary>
        /// The debouncer sees every key before the shared action handler, so a partly typed number
        /// such as the "1" of "10" waits instead of acting at once.
        /// </summary>
        private void frmControlScreen_KeyDown(object sender, KeyEventArgs e)
        {
            m_oKeyDebounce.KeyDown(e.KeyCode);
            UIHelper.ExecuteScoreboardActionForKeyDownScoreboardForm(e, m_oScoreboard, this);
        }

        private void frmControlScreen_KeyUp(object sender, KeyEventArgs e)
        {
            // The debouncer is told about the release before the shared key-up action runs,
            // keeping its key-up tracking current.
            m_oKeyDebounce.KeyUp(e.KeyCode);
            UIHelper.ExecuteScoreboardActionForKeyUpScoreboardForm(e, m_oScoreboard, this);
        }

        /// <summary>
        /// Receives keys only after the debounce delay, so "10" can be typed for fouls or period
        /// instead of acting on "1" at once.
        /// </summary>
        private void m_oKeyDebounce_DebouncedKeyDown(object sender, Keys TheKey)
        {
            // Note this key debounce is only for left and right fouls and period
            UIHelper.ExecuteScoreboardActionForKeyDebouncedScoreboardForm(TheKey, m_oScoreboard, this);
        }

        /// <summary>
        /// Size changes made while code is resizing the form are skipped here and handled once in
        /// frmControlScreen_CodeResizingChanged.
        /// </summary>
        private void frmControlScreen_SizeChanged(object sender, EventArgs e)
        {
            if (CodeResizing == true)
                return;
            StretchContents();
        }

        /// <summary>
        /// Start of a code resize stores ClientSize; at the end the form restretches only if the
        /// size really changed. For example, a resize that ends at the same 960 by 540 does
        /// nothing.
        /// </summary>
        private void frmControlScreen_CodeResizingChanged(MD.Scoreboard.BaseScoreboardForm sender, bool IsCodeResizing)
        {
            if (IsCodeResizing == true)
                m_CodeResizingSize = ClientSize;
            else if (!(m_CodeResizingSize == ClientSize))
                StretchContents();
        }

        /// <summary>
        /// The null check covers SizeChanged firing from InitializeComponent, which runs before
        /// m_oStretch is created.
        /// </summary>
        private void StretchContents()
        {
            if (m_oStretch != null)
            {
                m_oCover.Cover();
                var fontList = (Collection)null;
                // Scales every recorded control from the designer baseline to the current size.
                m_oStretch.StretchProps(ref fontList);

                // Ok. It gets a little confusing, so let me explain.
                // If we set the designer FormBorderStyle to none, then create the form, then stretch the form, then
                // the spots for which the team names go get clipped.  Basically, the clip box is set based on the
                // width of the label when it was put on the screen.
                // But this conflicts with the other stretching of the form.
                // Thus, NEVER auto-size within .NET itself.  Do so through code after stretching and any other .NET stuff is completed.
                if (m_oAutoSizeTeamNames is not null)
                    m_oAutoSizeTeamNames.RefreshFont();
                // The auto-size helpers are created later in the constructor than the stretch
                // object, hence their own null checks.
                if (m_oAutoSizeLabels is not null)
                    m_oAutoSizeLabels.RefreshFont();
                // Control positions have just changed, so the highlight selection is cleared
                // rather than left around a stale spot.
                ctlHighlight.SelectedElement(null, false);
                m_oCover.Uncover();
            }
        }

        /// <summary>
        /// Score buttons defer to UIHelper with the scoreboard; button N applies the ScoreChangeN
        /// option whose value ApplyOptions shows on it.
        /// </summary>
        private void btnLeftScoreChangeValue1_Click(object sender, EventArgs e)
        {
            UIHelper.Team1ScoreChangeValue1(m_oScoreboard);
        }

        private void btnLeftScoreChangeValue2_Click(object sender, EventArgs e)
        {
            UIHelper.Team1ScoreChangeValue2(m_oScoreboard);
        }

        private void btnLeftScoreChangeValue3_Click(object sender, EventArgs e)
        {
            UIHelper.Team1ScoreChangeValue3(m_oScoreboard);
        }

        private void btnLeftScoreChangeValue4_Click(object sender, EventArgs e)
        {
            UIHelper.Team1ScoreChangeValue4(m_oScoreboard);
        }

        private void btnLeftScoreChangeValue5_Click(object sender, EventArgs e)
        {
            UIHelper.Team1ScoreChangeValue5(m_oScoreboard);
        }

        private void btnLeftFoulsMinus1_Click(object sender, EventArgs e)
        {
            // Fouls change by a fixed 1 through the handler's controller, unlike scores, whose
            // amounts come from options.
            m_oLeftFoulsHandler.Controller.ChangeValue(-1L);
        }

        private void btnLeftFoulsPlus1_Click(object sender, EventArgs e)
        {
            m_oLeftFoulsHandler.Controller.ChangeValue(1L);
        }

        /// <summary>
        /// Same mapping for the right team: button N calls the team 2 ScoreChangeValueN helper.
        /// </summary>
        private void btnRightScoreChangeValue1_Click(object sender, EventArgs e)
        {
            UIHelper.Team2ScoreChangeValue1(m_oScoreboard);
        }

        private void btnRightScoreChangeValue2_Click(object sender, EventArgs e)
        {
            UIHelper.Team2ScoreChangeValue2(m_oScoreboard);
        }

        private void btnRightScoreChangeValue3_Click(object sender, EventArgs e)
        {
            UIHelper.Team2ScoreChangeValue3(m_oScoreboard);
        }

        private void btnRightScoreChangeValue4_Click(object sender, EventArgs e)
        {
            UIHelper.Team2ScoreChangeValue4(m_oScoreboard);
        }

        private void btnRightScoreChangeValue5_Click(object sender, EventArgs e)
        {
            UIHelper.Team2ScoreChangeValue5(m_oScoreboard);
        }

        private void btnRightFoulsMinus1_Click(object sender, EventArgs e)
        {
            m_oRightFoulsHandler.Controller.ChangeValue(-1L);
        }

        private void btnRightFoulsPlus1_Click(object sender, EventArgs e)
        {
            m_oRightFoulsHandler.Controller.ChangeValue(1L);
        }

        private void btnPossessionNone_Click(object sender, EventArgs e)
        {
            // None is set outright; the team buttons use ToggleValue on the handler instead.
            m_oGamePossessionHandler.UpdateValue(MD.PossessionComponents.Possession.PossessionEnum.None);
        }

        private void btnPossessionLeft_Click(object sender, EventArgs e)
        {
            m_oGamePossessionHandler.ToggleValue(MD.PossessionComponents.Possession.PossessionEnum.Team1);
        }

        private void btnPossessionRight_Click(object sender, EventArgs e)
        {
            m_oGamePossessionHandler.ToggleValue(MD.PossessionComponents.Possession.PossessionEnum.Team2);
        }

        private void m_oGamePossessionHandler_ValueChanged(MD.PossessionComponents.PossessionHandler sender, MD.PossessionComponents.Possession.PossessionEnum NewValue)
        {
            // Pushes a possession changed on this screen into the scoreboard.
            m_oScoreboard.GamePossessionSet(NewValue);
        }

        private void m_oGamePossessionHandler_UpdateDisplay(MD.PossessionComponents.PossessionHandler sender, MD.PossessionComponents.Possession.PossessionEnum NewValue)
        {
            // The handler's UpdateDisplay is the cue to repaint both triangles from its current
            // value.
            UpdatePossessionIndicators();
        }

        private void UpdatePossessionIndicators()
        {
            UpdatePossessionIndicator(btnPossessionLeft, m_oGamePossessionHandler.Value, MD.PossessionComponents.Possession.PossessionEnum.Team1);
            UpdatePossessionIndicator(btnPossessionRight, m_oGamePossessionHandler.Value, MD.PossessionComponents.Possession.PossessionEnum.Team2);
        }

        /// <summary>
        /// The matching team's triangle is orange and the other is transparent. For example, Team1
        /// lights the left triangle only, and None leaves both transparent.
        /// </summary>
        private void UpdatePossessionIndicator(MD.Common.ButtonTriangleContent TheIndicator, MD.PossessionComponents.Possession.PossessionEnum NewValue, MD.PossessionComponents.Possession.PossessionEnum IndicatorValue)
        {
            if (NewValue == IndicatorValue)
                TheIndicator.ForeColor = Color.FromArgb(255, 128, 0);
            else
                TheIndicator.ForeColor = Color.Transparent;
        }

        private void btnMainClockReset_Click(object sender, EventArgs e)
        {
            // The reset, and its confirmation, are handled by UIHelper.
            UIHelper.PeriodTimeResetWithConfirmation(m_oScoreboard);
        }

        private void btnNewGame_Click(object sender, EventArgs e)
        {
            UIHelper.NewGameWithConfirmation(new MD.Common.FormWrapper(this), m_oScoreboard);
        }

        private void btnTimeout1_Click(object sender, EventArgs e)
        {
            // Toggles the timeout in the scoreboard; the button captions follow through
            // m_oTimeoutTypeWatcher.
            m_oScoreboard.Timeout1Toggle();
        }

        private void btnTimeout2_Click(object sender, EventArgs e)
        {
            m_oScoreboard.Timeout2Toggle();
        }

        private void m_oCanStartMainClockWatcher_DataChanged(SourceGenericWatcher<bool> sender, bool NewData)
        {
            // Reads the watcher's source data for the new state of the Start button.
            UpdateStartButton(btnMainClockStart, m_oCanStartMainClockWatcher.Source.Data);
        }

        private void m_oCanStopMainClockWatcher_DataChanged(SourceGenericWatcher<bool> sender, bool NewData)
        {
            UpdateStopButton(btnMainClockStop, m_oCanStopMainClockWatcher.Source.Data);
        }

        private void m_oCanResetMainClockWatcher_DataChanged(SourceGenericWatcher<bool> sender, bool NewData)
        {
            // The reset, time-of-day and show-scoreboard buttons are only enabled or disabled;
            // start and stop are also recoloured.
            btnMainClockReset.Enabled = NewData;
        }

        private void m_oCanToggleTimeOfDayWatcher_DataChanged(SourceGenericWatcher<bool> sender, bool NewData)
        {
            btnMainClockToggleTimeOfDay.Enabled = NewData;
        }

        private void btnPeriodMinus1_Click(object sender, EventArgs e)
        {
            // Period changes by a fixed 1 through its controller, like fouls.
            m_oPeriodHandler.Controller.ChangeValue(-1L);
        }

        private void btnPeriodPlus1_Click(object sender, EventArgs e)
        {
            m_oPeriodHandler.Controller.ChangeValue(1L);
        }

        private void btnSoundBuzzer_MouseDown(object sender, MouseEventArgs e)
        {
            // The buzzer sounds from mouse down to mouse up, and Deactivate also stops it in case
            // the release happens elsewhere.
            m_oScoreboard.SoundBuzzerStart();
        }

        private void btnSoundBuzzer_MouseUp(object sender, MouseEventArgs e)
        {
            m_oScoreboard.SoundBuzzerStop();
        }

        private void btnShowScoreboard_Click(object sender, EventArgs e)
        {
            // Enabled state comes from m_oCanShowScoreboardWatcher.
            m_oScoreboard.ShowScoreboard();
        }

        private void m_oCanShowScoreboardWatcher_DataChanged(SourceGenericWatcher<bool> sender, bool NewData)
        {
            btnShowScoreboard.Enabled = NewData;
        }

        private void btnCorrection_Click(object sender, EventArgs e)
        {
            // Opens the correction screen through UIHelper, with this form wrapped as its owner.
            UIHelper.ShowCorrectionScreen(new MD.Common.FormWrapper(this), m_oScoreboard);
        }

        private void btnResetTeamFouls_Click(object sender, EventArgs e)
        {
            UIHelper.ResetTeamFoulsWithConfirmation(m_oScoreboard);
        }

        /// <summary>
        /// A usable Start button is enabled and lime; an unusable one is disabled and transparent.
        /// </summary>
        private void UpdateStartButton(System.Windows.Forms.Button TheButton, bool CanUse)
        {
            {
                var withBlock = TheButton;
                if (CanUse == true)
                {
                    withBlock.Enabled = true;
                    withBlock.BackColor = Color.Lime;
                }
                else
                {
                    withBlock.Enabled = false;
                    withBlock.BackColor = Color.Transparent;
                }
            }
        }

        /// <summary>
        /// Mirrors UpdateStartButton, but a usable Stop button is coloured red (255, 75, 75).
        /// </summary>
        private void UpdateStopButton(System.Windows.Forms.Button TheButton, bool CanUse)
        {
            {
                var withBlock = TheButton;
                if (CanUse == true)
                {
                    withBlock.Enabled = true;
                    withBlock.BackColor = Color.FromArgb(255, 75, 75);
                }
                else
                {
                    withBlock.Enabled = false;
                    withBlock.BackColor = Color.Transparent;
                }
            }
        }

        private void m_oTimeoutTypeWatcher_DataChanged(SourceGenericWatcher<TimeoutTypeEnum> sender, TimeoutTypeEnum NewData)
        {
            // Any change of active timeout relabels both buttons, since one may have become active
            // and the other inactive.
            UpdateTimeoutButtons();
        }

        private void HighlightElement_Enter(object sender, EventArgs e)
        {
            // Enter and Leave come from the LED displays wired in the designer properties, so the
            // highlight frame follows whichever display gains focus.
            ctlHighlight.SelectedElement((Control)sender, false);
        }

        private void HighlightElement_Leave(object sender, EventArgs e)
        {
            ctlHighlight.ElementNotSelected((Control)sender);
        }

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);
        }

        private void frmControlScreen_Activated(object sender, EventArgs e)
        {
            // Goes through IsFormActive, which shows the highlight again.
            IsFormActive = true;
        }

        /// <summary>
        /// Key-up requirements are cleared, and a held buzzer stopped, when the form loses focus,
        /// because a key released in another window would never send its KeyUp here.
        /// </summary>
        private void frmControlScreen_Deactivate(object sender, EventArgs e)
        {
            IsFormActive = false;
            // Only the debouncer's pending key-up requirements are cleared; the scoreboard's
            // buzzer is also stopped.
            m_oKeyDebounce.ClearKeyUpRequirements();
            m_oScoreboard.SoundBuzzerStop();
        }

        /// <summary>
        /// Setting the same value again is a no-op; only a real change, such as true to false on
        /// Deactivate, reruns UpdateHighlightVisible.
        /// </summary>
        private bool IsFormActive
        {
            get
            {
                return m_IsFormActive;
            }

            set
            {
                if (value == m_IsFormActive)
                    return;
                m_IsFormActive = value;
                UpdateHighlightVisible();
            }
        }

        private void frmControlScreen_Shown(object sender, EventArgs e)
        {
            // Adds this form to the scoreboard's UnlicensedNoticeContainers while it is shown;
            // frmControlScreen_FormClosed removes it again.
            m_oScoreboard.RegistrationMain.UnlicensedNoticeContainers.Add(this);
        }

        private void frmControlScreen_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_oScoreboard.RegistrationMain.UnlicensedNoticeContainers.Remove(this);
        }

        private void m_oCreatedByWatcher_DataChanged(SourceGenericWatcher<string> sender, string NewData)
        {
            // The created-by text comes from the scoreboard and replaces the designer text.
            lblCreatedBy.Text = NewData;
        }

        private void vpcVideoPlayerControl_ConfigureClicked(VideoPlayerControl sender, EventArgs e)
        {
            // The player's configure link opens the scoreboard options directly on the Videos tab.
            m_oScoreboard.ShowOptions(new MD.Common.FormWrapper(this), frmOptions.OptionsTabEnum.Videos);
        }
    }
}
