/*
 * Drives the control screen the way an operator does, with PerformClick on its buttons, and checks
 * the effect on the scoreboard's sources. It also checks that the buttons' Enabled, BackColor,
 * Text and Visible follow the scoreboard's state and options. Each test opens a ScoreboardSession
 * in a using block, shows the form through OpenControlScreen and acts on TheSession.Scoreboard.
 * Dialogs that a click opens are answered through ScoreboardSession.AnswerDialogsDuring so the
 * click can return. Options changes go through a copy passed to ApplyNewOptions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MD.PossessionComponents;
using Xunit;

namespace Multisport_Scoreboard_Pro.Tests
{
    /// <summary>
    /// The control screen. It is licensed, so each test starts behind the licence check: it opens
    /// the control screen for the scoreboard itself.
    /// </summary>
    public class ControlScreenTests
    {
        private static frmControlScreen OpenControlScreen(ScoreboardSession TheSession)
        {
            // The form is built on the session's scoreboard, so its buttons act on the same
            // sources the tests assert on.
            var TheForm = new frmControlScreen(TheSession.Scoreboard);
            TheForm.Show();
            // 100 ms of pumped messages lets the newly shown form process its pending messages
            // before the tests click or read its buttons.
            ScoreboardSession.Pump(100);
            return TheForm;
        }

        [Fact]
        public void EachButtonChangesTheScoreboardAsItsHandlerSays()
        {
            using (var TheSession = new ScoreboardSession())
            {
                var TheScoreboard = TheSession.Scoreboard;
                var TheOptions = TheScoreboard.Options;
                var TheForm = OpenControlScreen(TheSession);

                // Score changes: each slot's amount, from a score that a -1 can lower
                TheScoreboard.Team1ScoreController.SetValue(20);
                TheScoreboard.Team2ScoreController.SetValue(20);
                // Each tuple holds a button, the score it should change and the amount it should
                // add. The five left buttons change team 1 and the five right ones team 2, slot by
                // slot, with the same five amounts.
                var TheScoreButtons = new List<(Button, MD.NumberComponents.NumberSource, int)>
                {
                    (TheForm.btnLeftScoreChangeValue1, TheScoreboard.Team1Score, TheOptions.ScoreChange1Value.Value),
                    (TheForm.btnLeftScoreChangeValue2, TheScoreboard.Team1Score, TheOptions.ScoreChange2Value.Value),
                    (TheForm.btnLeftScoreChangeValue3, TheScoreboard.Team1Score, TheOptions.ScoreChange3Value.Value),
                    (TheForm.btnLeftScoreChangeValue4, TheScoreboard.Team1Score, TheOptions.ScoreChange4Value.Value),
                    (TheForm.btnLeftScoreChangeValue5, TheScoreboard.Team1Score, TheOptions.ScoreChange5Value.Value),
                    (TheForm.btnRightScoreChangeValue1, TheScoreboard.Team2Score, TheOptions.ScoreChange1Value.Value),
                    (TheForm.btnRightScoreChangeValue2, TheScoreboard.Team2Score, TheOptions.ScoreChange2Value.Value),
                    (TheForm.btnRightScoreChangeValue3, TheScoreboard.Team2Score, TheOptions.ScoreChange3Value.Value),
                    (TheForm.btnRightScoreChangeValue4, TheScoreboard.Team2Score, TheOptions.ScoreChange4Value.Value),
                    (TheForm.btnRightScoreChangeValue5, TheScoreboard.Team2Score, TheOptions.ScoreChange5Value.Value)
                };
                foreach (var (TheButton, TheScore, TheAmount) in TheScoreButtons)
                {
                    long TheBefore = TheScore.Value;
                    TheButton.PerformClick();
                    // The button's name is the failure message, so a wrong slot is named. The
                    // score is read just before each click, so earlier clicks don't disturb later
                    // checks.
                    Assert.True(TheBefore + TheAmount == TheScore.Value, TheButton.Name);
                }

                // Fouls and period
                TheForm.btnLeftFoulsPlus1.PerformClick();
                // Together with the left click just before, one left and two right clicks give 1
                // and 2 fouls; a minus on each then leaves 0 and 1.
                TheForm.btnRightFoulsPlus1.PerformClick();
                TheForm.btnRightFoulsPlus1.PerformClick();
                Assert.Equal(1, TheScoreboard.Team1Fouls.Value);
                Assert.Equal(2, TheScoreboard.Team2Fouls.Value);
                TheForm.btnLeftFoulsMinus1.PerformClick();
                TheForm.btnRightFoulsMinus1.PerformClick();
                Assert.Equal(0, TheScoreboard.Team1Fouls.Value);
                Assert.Equal(1, TheScoreboard.Team2Fouls.Value);
                // A new game's period is 1, so plus and minus take it to 2 and back.
                TheForm.btnPeriodPlus1.PerformClick();
                Assert.Equal(2, TheScoreboard.Period.Value);
                TheForm.btnPeriodMinus1.PerformClick();
                Assert.Equal(1, TheScoreboard.Period.Value);

                // Possession: the arrows toggle, None clears
                TheForm.btnPossessionLeft.PerformClick();
                Assert.Equal(Possession.PossessionEnum.Team1, TheScoreboard.GamePossession.Value);
                TheForm.btnPossessionLeft.PerformClick();
                Assert.Equal(Possession.PossessionEnum.None, TheScoreboard.GamePossession.Value);
                // The right arrow from None gives team 2, and None then clears it.
                TheForm.btnPossessionRight.PerformClick();
                Assert.Equal(Possession.PossessionEnum.Team2, TheScoreboard.GamePossession.Value);
                TheForm.btnPossessionNone.PerformClick();
                Assert.Equal(Possession.PossessionEnum.None, TheScoreboard.GamePossession.Value);

                // Main clock: start, stop, reset, time of day
                TheForm.btnMainClockStart.PerformClick();
                Assert.True(TheScoreboard.PeriodTime.Running);
                TheForm.btnMainClockStop.PerformClick();
                Assert.False(TheScoreboard.PeriodTime.Running);
                // Moving the clock to 5 minutes first gives Reset something to undo; Reset puts
                // back TimePeriodLength.
                TheScoreboard.PeriodTime.Time = TimeSpan.FromMinutes(5);
                TheForm.btnMainClockReset.PerformClick();
                Assert.Equal(TheOptions.TimePeriodLength.Value, TheScoreboard.PeriodTime.Time);
                // The toggle flips the main clock source between TimeOfDay and PeriodTime, so two
                // clicks return it.
                TheForm.btnMainClockToggleTimeOfDay.PerformClick();
                Assert.Equal(MultisportScoreboardPro.MainClockSourceEnum.TimeOfDay, TheScoreboard.MainClockSource.Data);
                TheForm.btnMainClockToggleTimeOfDay.PerformClick();
                Assert.Equal(MultisportScoreboardPro.MainClockSourceEnum.PeriodTime, TheScoreboard.MainClockSource.Data);

                // Timeouts: a click starts one, a second click cancels it
                TheForm.btnTimeout1.PerformClick();
                // A timeout records its type and takes the main clock for its own time.
                Assert.Equal(MultisportScoreboardPro.TimeoutTypeEnum.Timeout1, TheScoreboard.TimeoutType.Data);
                Assert.Equal(MultisportScoreboardPro.MainClockSourceEnum.Timeout, TheScoreboard.MainClockSource.Data);
                TheForm.btnTimeout1.PerformClick();
                Assert.Equal(MultisportScoreboardPro.TimeoutTypeEnum.None, TheScoreboard.TimeoutType.Data);
                TheForm.btnTimeout2.PerformClick();
                Assert.Equal(MultisportScoreboardPro.TimeoutTypeEnum.Timeout2, TheScoreboard.TimeoutType.Data);
                TheForm.btnTimeout2.PerformClick();
                Assert.Equal(MultisportScoreboardPro.TimeoutTypeEnum.None, TheScoreboard.TimeoutType.Data);
                // Cancelling the second timeout also gives the main clock back to the period time.
                Assert.Equal(MultisportScoreboardPro.MainClockSourceEnum.PeriodTime, TheScoreboard.MainClockSource.Data);

                // Reset fouls, then a new game once its confirmation is answered
                TheScoreboard.Team1FoulsController.SetValue(3);
                TheScoreboard.Team2FoulsController.SetValue(4);
                // Fouls were set to 3 and 4 first, so the reset is seen to clear both.
                TheForm.btnResetTeamFouls.PerformClick();
                Assert.Equal(0, TheScoreboard.Team1Fouls.Value);
                Assert.Equal(0, TheScoreboard.Team2Fouls.Value);
                // Period 3 makes the new game's return to 1 visible.
                TheScoreboard.PeriodController.SetValue(3);
                // The click runs while the handler answers each dialog with Yes. The count
                // returned must be 1, the single confirmation, and the scores and period after it
                // show the new game.
                Assert.Equal(1, ScoreboardSession.AnswerDialogsDuring(() => TheForm.btnNewGame.PerformClick(), TheDialog => ScoreboardSession.ClickButton(TheDialog, "Yes")));
                Assert.Equal(0, TheScoreboard.Team1Score.Value);
                Assert.Equal(0, TheScoreboard.Team2Score.Value);
                Assert.Equal(1, TheScoreboard.Period.Value);

                // Show Scoreboard brings back the display screen
                var TheDisplayScreen = TheSession.OpenForm<frmDisplayScreen>();
                // The screen is hidden first, so Visible afterward shows that the button brought
                // it back.
                TheDisplayScreen.Hide();
                TheForm.btnShowScoreboard.PerformClick();
                Assert.True(TheDisplayScreen.Visible);

                // Help, Correction and Options open their dialogs; Exit asks before it closes the
                // scoreboard
                var TheDialogs = new List<Type>();
                // Each dialog's type is recorded and the dialog is closed so the click can return;
                // the list must read help, then correction, in click order.
                ScoreboardSession.AnswerDialogsDuring(() => TheForm.btnHelp.PerformClick(), TheDialog => { TheDialogs.Add(TheDialog.GetType()); TheDialog.Close(); });
                ScoreboardSession.AnswerDialogsDuring(() => TheForm.btnCorrection.PerformClick(), TheDialog => { TheDialogs.Add(TheDialog.GetType()); TheDialog.Close(); });
                Assert.Equal(new[] { typeof(frmHelp), typeof(frmCorrection) }, TheDialogs);
                TheForm.btnOptions.PerformClick();
                // The options form is fetched from the session after the click instead of being
                // answered as a dialog, and the test closes it.
                var TheOptionsForm = TheSession.OpenForm<frmOptions>();
                Assert.NotNull(TheOptionsForm);
                TheOptionsForm.Close();
                // Answering Exit's confirmation with No must leave the control screen undisposed
                // and the display screen visible once the pumped messages have run.
                Assert.Equal(1, ScoreboardSession.AnswerDialogsDuring(() => TheForm.btnExit.PerformClick(), TheDialog => ScoreboardSession.ClickButton(TheDialog, "No")));
                ScoreboardSession.Pump(100);
                Assert.False(TheForm.IsDisposed);
                Assert.True(TheDisplayScreen.Visible);
            }
        }

        [Fact]
        public void StartAndStopButtonsFollowTheCanStartAndCanStopSources()
        {
            using (var TheSession = new ScoreboardSession())
            {
                var TheScoreboard = TheSession.Scoreboard;
                var TheForm = OpenControlScreen(TheSession);
                // The stop button's color while it is enabled; a disabled start or stop button
                // shows Transparent.
                var TheStopColor = Color.FromArgb(255, 75, 75);

                // A new game's clock can be started, not stopped
                Assert.True(TheForm.btnMainClockStart.Enabled);
                Assert.Equal(Color.Lime, TheForm.btnMainClockStart.BackColor);
                Assert.False(TheForm.btnMainClockStop.Enabled);
                Assert.Equal(Color.Transparent, TheForm.btnMainClockStop.BackColor);

                // Once the clock runs, start and stop swap their states and colors.
                TheScoreboard.PeriodClockStart();
                Assert.False(TheForm.btnMainClockStart.Enabled);
                Assert.Equal(Color.Transparent, TheForm.btnMainClockStart.BackColor);
                Assert.True(TheForm.btnMainClockStop.Enabled);
                Assert.Equal(TheStopColor, TheForm.btnMainClockStop.BackColor);

                // The sources are set directly while the clock still runs, which shows that the
                // buttons follow CanStopMainClock and CanStartMainClock rather than the clock
                // itself.
                TheScoreboard.CanStopMainClock.Data = false;
                Assert.False(TheForm.btnMainClockStop.Enabled);
                Assert.Equal(Color.Transparent, TheForm.btnMainClockStop.BackColor);
                TheScoreboard.CanStartMainClock.Data = true;
                Assert.True(TheForm.btnMainClockStart.Enabled);
                Assert.Equal(Color.Lime, TheForm.btnMainClockStart.BackColor);
            }
        }

        [Fact]
        public void TimeoutButtonsReadCancelTimeoutWhileTheirTimeoutRuns()
        {
            using (var TheSession = new ScoreboardSession())
            {
                var TheScoreboard = TheSession.Scoreboard;
                var TheForm = OpenControlScreen(TheSession);
                // Button texts expected under the default options: two lines, with the timeout
                // length as minutes and seconds.
                string TheTimeout1Text = "Timeout\r\n(0:30)";
                string TheTimeout2Text = "Timeout\r\n(1:00)";
                Assert.Equal(TheTimeout1Text, TheForm.btnTimeout1.Text);
                Assert.Equal(TheTimeout2Text, TheForm.btnTimeout2.Text);

                TheScoreboard.Timeout1Toggle();
                Assert.Equal("Cancel Timeout", TheForm.btnTimeout1.Text);
                Assert.Equal(TheTimeout2Text, TheForm.btnTimeout2.Text);

                // Starting timeout 2 while timeout 1 runs moves the Cancel Timeout text from
                // button 1 to button 2.
                TheScoreboard.Timeout2Toggle();
                Assert.Equal(TheTimeout1Text, TheForm.btnTimeout1.Text);
                Assert.Equal("Cancel Timeout", TheForm.btnTimeout2.Text);

                // Toggling the running timeout 2 ends it, and both buttons read their lengths
                // again.
                TheScoreboard.Timeout2Toggle();
                Assert.Equal(TheTimeout1Text, TheForm.btnTimeout1.Text);
                Assert.Equal(TheTimeout2Text, TheForm.btnTimeout2.Text);
            }
        }

        [Fact]
        public void HidingFoulsInTheOptionsHidesTheFoulButtons()
        {
            using (var TheSession = new ScoreboardSession())
            {
                var TheScoreboard = TheSession.Scoreboard;
                var TheForm = OpenControlScreen(TheSession);
                // Every control of the fouls feature: both pairs of plus and minus buttons, the
                // reset button and the two foul LEDs.
                var TheFoulControls = new Control[] { TheForm.btnLeftFoulsMinus1, TheForm.btnLeftFoulsPlus1, TheForm.btnRightFoulsMinus1, TheForm.btnRightFoulsPlus1, TheForm.btnResetTeamFouls, TheForm.lednLeftFouls, TheForm.lednRightFouls };
                // All of them are visible under the default options, so the later check that they
                // are hidden means something.
                Assert.All(TheFoulControls, TheControl => Assert.True(TheControl.Visible, TheControl.Name));

                // As the options dialog does: a copy put in force
                var TheOptions = (ScoreboardOptions)TheScoreboard.Options.Copy();
                TheOptions.UseFouls.Value = false;
                TheScoreboard.ApplyNewOptions(TheOptions);

                Assert.All(TheFoulControls, TheControl => Assert.False(TheControl.Visible, TheControl.Name));
                // A score button stays visible, so the option did not hide everything on the
                // screen.
                Assert.True(TheForm.btnLeftScoreChangeValue1.Visible);
            }
        }
    }
}
