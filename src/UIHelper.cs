using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MD.Common;
using MD.LED;
using MD.OptionsModular;
using MD.PossessionComponents;

namespace Multisport_Scoreboard_Pro
{
    /// <summary>
    /// What the screens share for running the game: the keys and the actions they run, the
    /// score-change buttons, the confirmations, and a few display helpers.
    /// </summary>
    internal static class UIHelper
    {
        #region "Constants"

        /// <summary>
        /// Help and options have fixed keys, which no key option may take (v2 kept them too).
        /// </summary>
        private const Keys cKeyHelp = Keys.F1;
        private const Keys cKeyOptions = Keys.F2;

        /// <summary>
        /// The digit types the program draws.
        /// </summary>
        public static readonly LEDTypeEnum[] AllowedDigitTypes = new LEDTypeEnum[] { LEDTypeEnum.Segments, LEDTypeEnum.SegmentsThicker };

        #endregion
        #region "Key Actions"

        /// <summary>
        /// Every action that a key runs, with the key the options give it. Foul and period keys
        /// are debounced (they wait for the debounce delay, so a second digit can follow); the
        /// buzzer has a KeyUp action too. Actions of features that are off are left out. The clear
        /// key has no action here: the focused LED display clears itself (NumberHandler.ClearKey).
        /// TheForm may be null; it is only used as the owner of the dialogs the actions open.
        /// </summary>
        internal static List<(string Description, Keys Key, bool IsDebounced, Action KeyDownAction, Action KeyUpAction)> GetKeyActions(MultisportScoreboardPro TheScoreboard, Form TheForm)
        {
            var TheActions = new List<(string Description, Keys Key, bool IsDebounced, Action KeyDownAction, Action KeyUpAction)>();
            var TheOptions = TheScoreboard.Options;
            string TheTeam1 = TheOptions.Team1.Name.Value;
            string TheTeam2 = TheOptions.Team2.Name.Value;

            void Add(string TheDescription, Keys TheKey, bool IsDebounced, Action TheKeyDownAction, Action TheKeyUpAction = null)
            {
                TheActions.Add((TheDescription, TheKey, IsDebounced, TheKeyDownAction, TheKeyUpAction));
            }

            Add("Help", cKeyHelp, false, () => TheScoreboard.ShowHelp(new FormWrapper(TheForm)));
            Add("Options", cKeyOptions, false, () => TheScoreboard.ShowOptions(new FormWrapper(TheForm)));

            // Clock
            // The start key stops a running clock too: it is v2's StartStopClock key (see the
            // upgraders), and the stop key has none by default.
            Add("Start/stop period time", TheOptions.KeyPeriodClockStart.Value, false, () => PeriodClockStartStop(TheScoreboard));
            Add("Stop period time", TheOptions.KeyPeriodClockStop.Value, false, TheScoreboard.PeriodClockStop);
            Add("Reset period time", TheOptions.KeyPeriodClockReset.Value, false, () => PeriodTimeResetWithConfirmation(TheScoreboard));
            Add("Show period time/time of day", TheOptions.KeyShowGameClockTimeOfDay.Value, false, TheScoreboard.ToggleTimeOfDay);
            Add("Timeout 1 (" + FormatTimeAsMinutesAndSeconds(TheOptions.TimeTimeout1.Value) + ")", TheOptions.KeyTimeout1.Value, false, TheScoreboard.Timeout1Toggle);
            Add("Timeout 2 (" + FormatTimeAsMinutesAndSeconds(TheOptions.TimeTimeout2.Value) + ")", TheOptions.KeyTimeout2.Value, false, TheScoreboard.Timeout2Toggle);

            // Scores: the five slots' keys in slot order
            Add(TheTeam1 + " score " + IntegerToChangeAmountDisplay(TheOptions.ScoreChange1Value.Value, false), TheOptions.KeyTeam1ScoreChangeValue1.Value, false, () => Team1ScoreChangeValue1(TheScoreboard));
            Add(TheTeam1 + " score " + IntegerToChangeAmountDisplay(TheOptions.ScoreChange2Value.Value, false), TheOptions.KeyTeam1ScorePlus3.Value, false, () => Team1ScoreChangeValue2(TheScoreboard));
            Add(TheTeam1 + " score " + IntegerToChangeAmountDisplay(TheOptions.ScoreChange3Value.Value, false), TheOptions.KeyTeam1ScorePlus2.Value, false, () => Team1ScoreChangeValue3(TheScoreboard));
            Add(TheTeam1 + " score " + IntegerToChangeAmountDisplay(TheOptions.ScoreChange4Value.Value, false), TheOptions.KeyTeam1ScorePlus1.Value, false, () => Team1ScoreChangeValue4(TheScoreboard));
            Add(TheTeam1 + " score " + IntegerToChangeAmountDisplay(TheOptions.ScoreChange5Value.Value, false), TheOptions.KeyTeam1ScoreMinus1.Value, false, () => Team1ScoreChangeValue5(TheScoreboard));
            Add(TheTeam2 + " score " + IntegerToChangeAmountDisplay(TheOptions.ScoreChange1Value.Value, false), TheOptions.KeyTeam2ScoreChangeValue1.Value, false, () => Team2ScoreChangeValue1(TheScoreboard));
            Add(TheTeam2 + " score " + IntegerToChangeAmountDisplay(TheOptions.ScoreChange2Value.Value, false), TheOptions.KeyTeam2ScorePlus3.Value, false, () => Team2ScoreChangeValue2(TheScoreboard));
            Add(TheTeam2 + " score " + IntegerToChangeAmountDisplay(TheOptions.ScoreChange3Value.Value, false), TheOptions.KeyTeam2ScorePlus2.Value, false, () => Team2ScoreChangeValue3(TheScoreboard));
            Add(TheTeam2 + " score " + IntegerToChangeAmountDisplay(TheOptions.ScoreChange4Value.Value, false), TheOptions.KeyTeam2ScorePlus1.Value, false, () => Team2ScoreChangeValue4(TheScoreboard));
            Add(TheTeam2 + " score " + IntegerToChangeAmountDisplay(TheOptions.ScoreChange5Value.Value, false), TheOptions.KeyTeam2ScoreMinus1.Value, false, () => Team2ScoreChangeValue5(TheScoreboard));

            // Fouls
            if (TheOptions.UseFouls.Value)
            {
                Add(TheTeam1 + " fouls +1", TheOptions.KeyTeam1FoulsPlus1.Value, true, () => TheScoreboard.Team1FoulsController.ChangeValue(1L));
                Add(TheTeam1 + " fouls -1", TheOptions.KeyTeam1FoulsMinus1.Value, true, () => TheScoreboard.Team1FoulsController.ChangeValue(-1L));
                Add(TheTeam2 + " fouls +1", TheOptions.KeyTeam2FoulsPlus1.Value, true, () => TheScoreboard.Team2FoulsController.ChangeValue(1L));
                Add(TheTeam2 + " fouls -1", TheOptions.KeyTeam2FoulsMinus1.Value, true, () => TheScoreboard.Team2FoulsController.ChangeValue(-1L));
                Add("Reset team fouls", TheOptions.KeyResetTeamFouls.Value, false, () => ResetTeamFoulsWithConfirmation(TheScoreboard));
            }

            // Period
            if (TheOptions.UsePeriod.Value)
            {
                Add("Period +1", TheOptions.KeyPeriodPlus1.Value, true, () => TheScoreboard.PeriodController.ChangeValue(1L));
                Add("Period -1", TheOptions.KeyPeriodMinus1.Value, true, () => TheScoreboard.PeriodController.ChangeValue(-1L));
            }

            // Possession
            if (TheOptions.UsePossession.Value)
            {
                Add("Possession " + TheTeam1, TheOptions.KeyPossessionTeam1.Value, false, () => TheScoreboard.GamePossessionSet(Possession.PossessionEnum.Team1));
                Add("Possession " + TheTeam2, TheOptions.KeyPossessionTeam2.Value, false, () => TheScoreboard.GamePossessionSet(Possession.PossessionEnum.Team2));
                Add("Possession none", TheOptions.KeyPossessionNone.Value, false, () => TheScoreboard.GamePossessionSet(Possession.PossessionEnum.None));
            }

            // Other
            Add("Clear the selected display", TheOptions.KeyClearValue.Value, false, null);
            Add("New game", TheOptions.KeyNewGame.Value, false, () => NewGameWithConfirmation(new FormWrapper(TheForm), TheScoreboard));
            Add("Buzzer (while held)", TheOptions.KeyBuzzerSound.Value, false, TheScoreboard.SoundBuzzerStart, TheScoreboard.SoundBuzzerStop);
            Add("Show scoreboard", TheOptions.KeyShowScoreboard.Value, false, TheScoreboard.ShowScoreboard);
            Add("Show correction screen", TheOptions.KeyShowCorrectionScreen.Value, false, () => ShowCorrectionScreen(new FormWrapper(TheForm), TheScoreboard));

            // Videos: each queue's trigger key plays it
            if (TheOptions.VideosEnabled.Value)
            {
                foreach (VideoPlayerOptionVideoQueue TheQueue in TheOptions.VideoPlayer.VideoQueues)
                {
                    Keys TheKey = TheQueue.TriggerKey.Value;
                    Add("Play video " + TheQueue.Name.Value, TheKey, false, () => TheScoreboard.VideoPlayerController.PlayQueueForKey(TheKey));
                }
            }

            return TheActions;
        }

        /// <summary>
        /// Runs the KeyDown action of the key. Debounced keys are left to
        /// ExecuteScoreboardActionForKeyDebouncedScoreboardForm. Returns whether an action ran.
        /// </summary>
        public static bool ExecuteScoreboardActionForKeyDownScoreboardForm(KeyEventArgs e, MultisportScoreboardPro TheScoreboard, Form TheForm)
        {
            return RunKeyAction(e, e.KeyCode, TheScoreboard, TheForm, TheAction => TheAction.IsDebounced ? null : TheAction.KeyDownAction);
        }

        /// <summary>
        /// Runs the KeyUp action of the key (the buzzer stops). Returns whether an action ran.
        /// </summary>
        public static bool ExecuteScoreboardActionForKeyUpScoreboardForm(KeyEventArgs e, MultisportScoreboardPro TheScoreboard, Form TheForm)
        {
            return RunKeyAction(e, e.KeyCode, TheScoreboard, TheForm, TheAction => TheAction.KeyUpAction);
        }

        /// <summary>
        /// Runs the action of a debounced key (fouls and period), raised by KeyDebounce after
        /// its delay. Returns whether an action ran.
        /// </summary>
        public static bool ExecuteScoreboardActionForKeyDebouncedScoreboardForm(Keys TheKey, MultisportScoreboardPro TheScoreboard, Form TheForm)
        {
            return RunKeyAction(null, TheKey, TheScoreboard, TheForm, TheAction => TheAction.IsDebounced ? TheAction.KeyDownAction : null);
        }

        /// <summary>
        /// Runs the first action of TheKey that TheSelect picks (null picks none) and marks e, when
        /// given, handled. Returns whether an action ran.
        /// </summary>
        private static bool RunKeyAction(KeyEventArgs e, Keys TheKey, MultisportScoreboardPro TheScoreboard, Form TheForm, Func<(string Description, Keys Key, bool IsDebounced, Action KeyDownAction, Action KeyUpAction), Action> TheSelect)
        {
            if (TheKey == Keys.None)
                return false;
            foreach (var TheAction in GetKeyActions(TheScoreboard, TheForm))
            {
                Action TheRun = TheAction.Key == TheKey ? TheSelect(TheAction) : null;
                if (TheRun != null)
                {
                    if (e != null)
                        e.Handled = true;
                    TheRun();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The arrow keys are input keys on the screens, so they reach the key options (Left and
        /// Right are the possession keys). Up and Down move the selection to the previous and next
        /// LED display of the container, wrapping around.
        /// </summary>
        public static void ArrowKeys_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                    {
                        e.IsInputKey = true;
                        break;
                    }

                case Keys.Up:
                case Keys.Down:
                    {
                        e.IsInputKey = true;
                        if (sender is Control TheControl)
                            SelectNextLED(TheControl, e.KeyCode == Keys.Down);
                        break;
                    }
            }
        }

        /// <summary>
        /// Selects the LED display after (or before) TheControl among the focusable LED displays of
        /// its container, in tab order. From a control that isn't an LED display, the first (or
        /// last) one is selected. Select, unlike Focus under Mono, raises the Enter event that
        /// moves the screens' highlight frame.
        /// </summary>
        private static void SelectNextLED(Control TheControl, bool TheForward)
        {
            Control TheContainer = TheControl is LEDBase ? TheControl.Parent : TheControl;
            while (TheContainer != null && !ContainsLED(TheContainer))
                TheContainer = TheContainer.Parent;
            if (TheContainer == null)
                return;

            var TheLEDs = new List<Control>();
            foreach (Control TheChild in TheContainer.Controls)
            {
                if (TheChild is LEDBase && TheChild.CanFocus)
                    TheLEDs.Add(TheChild);
            }
            if (TheLEDs.Count == 0)
                return;
            TheLEDs.Sort((Control TheFirst, Control TheSecond) => TheFirst.TabIndex.CompareTo(TheSecond.TabIndex));

            int TheIndex = TheLEDs.IndexOf(TheControl);
            if (TheIndex < 0)
                TheIndex = TheForward ? 0 : TheLEDs.Count - 1;
            else
                TheIndex = (TheIndex + (TheForward ? 1 : TheLEDs.Count - 1)) % TheLEDs.Count;
            TheLEDs[TheIndex].Select();
        }

        private static bool ContainsLED(Control TheContainer)
        {
            foreach (Control TheChild in TheContainer.Controls)
            {
                if (TheChild is LEDBase)
                    return true;
            }
            return false;
        }

        private static void PeriodClockStartStop(MultisportScoreboardPro TheScoreboard)
        {
            if (TheScoreboard.PeriodTime.Running)
                TheScoreboard.PeriodClockStop();
            else
                TheScoreboard.PeriodClockStart();
        }

        #endregion
        #region "Score Changes"

        // Each adds its slot's ScoreChangeNValue to the team's score

        public static void Team1ScoreChangeValue1(MultisportScoreboardPro TheScoreboard)
        {
            TheScoreboard.Team1ScoreController.ChangeValue(TheScoreboard.Options.ScoreChange1Value.Value);
        }

        public static void Team1ScoreChangeValue2(MultisportScoreboardPro TheScoreboard)
        {
            TheScoreboard.Team1ScoreController.ChangeValue(TheScoreboard.Options.ScoreChange2Value.Value);
        }

        public static void Team1ScoreChangeValue3(MultisportScoreboardPro TheScoreboard)
        {
            TheScoreboard.Team1ScoreController.ChangeValue(TheScoreboard.Options.ScoreChange3Value.Value);
        }

        public static void Team1ScoreChangeValue4(MultisportScoreboardPro TheScoreboard)
        {
            TheScoreboard.Team1ScoreController.ChangeValue(TheScoreboard.Options.ScoreChange4Value.Value);
        }

        public static void Team1ScoreChangeValue5(MultisportScoreboardPro TheScoreboard)
        {
            TheScoreboard.Team1ScoreController.ChangeValue(TheScoreboard.Options.ScoreChange5Value.Value);
        }

        public static void Team2ScoreChangeValue1(MultisportScoreboardPro TheScoreboard)
        {
            TheScoreboard.Team2ScoreController.ChangeValue(TheScoreboard.Options.ScoreChange1Value.Value);
        }

        public static void Team2ScoreChangeValue2(MultisportScoreboardPro TheScoreboard)
        {
            TheScoreboard.Team2ScoreController.ChangeValue(TheScoreboard.Options.ScoreChange2Value.Value);
        }

        public static void Team2ScoreChangeValue3(MultisportScoreboardPro TheScoreboard)
        {
            TheScoreboard.Team2ScoreController.ChangeValue(TheScoreboard.Options.ScoreChange3Value.Value);
        }

        public static void Team2ScoreChangeValue4(MultisportScoreboardPro TheScoreboard)
        {
            TheScoreboard.Team2ScoreController.ChangeValue(TheScoreboard.Options.ScoreChange4Value.Value);
        }

        public static void Team2ScoreChangeValue5(MultisportScoreboardPro TheScoreboard)
        {
            TheScoreboard.Team2ScoreController.ChangeValue(TheScoreboard.Options.ScoreChange5Value.Value);
        }

        #endregion
        #region "Confirmations"

        /// <summary>
        /// Resets the period time, asking first while ConfirmPeriodTimeReset is on.
        /// </summary>
        public static void PeriodTimeResetWithConfirmation(MultisportScoreboardPro TheScoreboard)
        {
            if (TheScoreboard.Options.ConfirmPeriodTimeReset.Value && !Confirm(Form.ActiveForm, "Reset the period time?", "Reset Period Time"))
                return;
            TheScoreboard.PeriodTimeReset();
        }

        /// <summary>
        /// Starts a new game, asking first while ConfirmNewGame is on.
        /// </summary>
        public static void NewGameWithConfirmation(FormWrapper TheOwner, MultisportScoreboardPro TheScoreboard)
        {
            if (TheScoreboard.Options.ConfirmNewGame.Value && !Confirm(TheOwner?.Owner, "Start a new game? The scores, fouls, period, possession and clock go back to their start.", "New Game"))
                return;
            TheScoreboard.NewGame();
        }

        /// <summary>
        /// Resets both teams' fouls, asking first while ConfirmResetTeamFouls is on.
        /// </summary>
        public static void ResetTeamFoulsWithConfirmation(MultisportScoreboardPro TheScoreboard)
        {
            if (TheScoreboard.Options.ConfirmResetTeamFouls.Value && !Confirm(Form.ActiveForm, "Reset both teams' fouls?", "Reset Team Fouls"))
                return;
            TheScoreboard.ResetTeamFouls();
        }

        /// <summary>
        /// Asks a yes/no question over TheOwner (which may be null); true for yes.
        /// </summary>
        private static bool Confirm(Form TheOwner, string TheQuestion, string TheTitle)
        {
            var TheAnswer = MessageBox.Show(TheOwner, TheQuestion, TheTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            RestoreFocus(TheOwner);
            return TheAnswer == DialogResult.Yes;
        }

        #endregion
        #region "Dialogs"

        /// <summary>
        /// Shows the correction screen over TheOwner; its values are applied on OK.
        /// </summary>
        public static void ShowCorrectionScreen(FormWrapper TheOwner, MultisportScoreboardPro TheScoreboard)
        {
            using (var TheForm = new frmCorrection(TheScoreboard))
            {
                TheForm.ShowDialog(TheOwner?.Owner);
            }
            RestoreFocus(TheOwner?.Owner);
        }

        /// <summary>
        /// Gives the keyboard focus back to TheForm after a dialog over it closed. Mono doesn't
        /// always do so (under X without a window manager), which leaves the screen deaf to its
        /// keys.
        /// </summary>
        internal static void RestoreFocus(Form TheForm)
        {
            if (TheForm == null || TheForm.IsDisposed || !TheForm.Visible || TheForm.ContainsFocus)
                return;
            TheForm.Activate();
            if (TheForm.ActiveControl != null)
                TheForm.ActiveControl.Focus();
            else
                TheForm.Focus();
        }

        #endregion
        #region "Display"

        /// <summary>
        /// A score change as shown on a button or label: the sign, then the amount, for example
        /// "+3" or "-1" (zero shows as "+0"). TheSpaceAfterSign gives "+ 3", as the control
        /// screen's buttons show it.
        /// </summary>
        public static string IntegerToChangeAmountDisplay(int TheValue, bool TheSpaceAfterSign)
        {
            string TheSign = TheValue < 0 ? "-" : "+";
            return TheSign + (TheSpaceAfterSign ? " " : "") + Math.Abs((long)TheValue).ToString();
        }

        /// <summary>
        /// Whole minutes and seconds, for example "1:00" or "20:00".
        /// </summary>
        public static string FormatTimeAsMinutesAndSeconds(TimeSpan TheTime)
        {
            long TheSeconds = (long)Math.Floor(TheTime.TotalSeconds);
            string TheSign = TheSeconds < 0 ? "-" : "";
            TheSeconds = Math.Abs(TheSeconds);
            return TheSign + (TheSeconds / 60).ToString() + ":" + (TheSeconds % 60).ToString("00");
        }

        /// <summary>
        /// Gives TheFont the family and style of TheOptionFont while keeping its own size, which
        /// the screen's stretching sets.
        /// </summary>
        public static void AdjustFont(ref Font TheFont, Font TheOptionFont)
        {
            if (TheOptionFont == null)
                return;
            if (TheFont == null)
            {
                TheFont = TheOptionFont;
                return;
            }
            if (TheFont.FontFamily.Equals(TheOptionFont.FontFamily) && TheFont.Style == TheOptionFont.Style)
                return;
            TheFont = new Font(TheOptionFont.FontFamily, TheFont.Size, TheOptionFont.Style, TheFont.Unit);
        }

        #endregion
    }
}
