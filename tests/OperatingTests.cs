/*
 * Runs the scoreboard's key actions and game flow against one MultisportScoreboardPro per test. A
 * ScoreboardSession made in the constructor provides it and is disposed through IDisposable; xUnit
 * builds a new class instance for each test, so no state carries over. Keys go through UIHelper's
 * KeyDown, KeyUp and debounced entry points, with the display screen as their form. Options are
 * changed on a copy put in force by ApplyNewOptions, and dialogs a key opens are answered through
 * ScoreboardSession.AnswerDialogsDuring so the key handler can return. Clock tests wait with
 * Thread.Sleep or ScoreboardSession.Pump and read the clocks afterwards.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MD.Common;
using MD.PossessionComponents;
using Xunit;

namespace Multisport_Scoreboard_Pro.Tests
{
    /// <summary>
    /// Operating the game: the keys of the options run their actions on a scoreboard created the
    /// way Program.Main creates it, with the application data folder in a temporary folder.
    /// </summary>
    public class OperatingTests : IDisposable
    {
        private readonly ScoreboardSession m_oSession;
        private readonly MultisportScoreboardPro m_oScoreboard;

        public OperatingTests()
        {
            m_oSession = new ScoreboardSession();
            m_oScoreboard = m_oSession.Scoreboard;
        }

        public void Dispose()
        {
            m_oSession.Dispose();
        }

        #region "Helpers"

        /// <summary>
        /// Changes the options the way the options dialog does: on a copy put in force.
        /// </summary>
        private void ChangeOptions(Action<ScoreboardOptions> TheChange)
        {
            // The whole copy is passed in, so callers read Options again afterwards to see the
            // changed values, as the tests do.
            var TheOptions = (ScoreboardOptions)m_oScoreboard.Options.Copy();
            TheChange(TheOptions);
            m_oScoreboard.ApplyNewOptions(TheOptions);
        }

        private Form DisplayScreen
        {
            get
            {
                // Fetched on each use; the key entry points take it as the form they act for.
                return m_oSession.OpenForm<frmDisplayScreen>();
            }
        }

        private bool KeyDown(Keys TheKey)
        {
            // Returns whether the key ran an action: an unassigned key such as F12, or a fouls key
            // left for the debounce, gives false.
            return UIHelper.ExecuteScoreboardActionForKeyDownScoreboardForm(new KeyEventArgs(TheKey), m_oScoreboard, DisplayScreen);
        }

        /// <summary>
        /// Presses TheKey while the dialogs it opens are closed; true if one was of type T.
        /// </summary>
        private bool KeyDownOpensDialog<T>(Keys TheKey) where T : Form
        {
            bool Opened = false;
            // The key must be handled, and each dialog is closed so the modal call ends. Opened is
            // ORed, so one dialog of type T among several is enough.
            ScoreboardSession.AnswerDialogsDuring(() => Assert.True(KeyDown(TheKey)), (Form TheDialog) =>
            {
                Opened = Opened || TheDialog is T;
                TheDialog.Close();
            });
            return Opened;
        }

        #endregion

        [Fact]
        public void EachKeyOptionRunsItsAction()
        {
            // Keys for the actions that have none by default, and no confirmation prompts
            ChangeOptions((ScoreboardOptions TheNewOptions) =>
            {
                // F3 to F8 give these actions keys, and turning off ConfirmNewGame lets KeyNewGame
                // act later without a dialog.
                TheNewOptions.KeyPeriodClockStop.Value = Keys.F3;
                TheNewOptions.KeyTimeout2.Value = Keys.F4;
                TheNewOptions.KeyPeriodMinus1.Value = Keys.F5;
                TheNewOptions.KeyPossessionNone.Value = Keys.F6;
                TheNewOptions.KeyResetTeamFouls.Value = Keys.F7;
                TheNewOptions.KeyShowCorrectionScreen.Value = Keys.F8;
                TheNewOptions.ConfirmNewGame.Value = false;
            });
            var TheScoreboard = m_oScoreboard;
            // Read after the change, so these are the options just put in force.
            var TheOptions = TheScoreboard.Options;

            // Period clock: start, stop, reset to the period length
            Assert.True(KeyDown(TheOptions.KeyPeriodClockStart.Value));
            Assert.True(TheScoreboard.PeriodTime.Running);
            // More than a second passes before the clock is updated and stopped, so the stopped
            // time is clearly below the period length.
            Thread.Sleep(1100);
            TheScoreboard.PeriodTime.UpdateTime();
            Assert.True(KeyDown(TheOptions.KeyPeriodClockStop.Value));
            Assert.False(TheScoreboard.PeriodTime.Running);
            Assert.True(TheScoreboard.PeriodTime.Time < TheOptions.TimePeriodLength.Value);
            Assert.True(KeyDown(TheOptions.KeyPeriodClockReset.Value));
            Assert.Equal(TheOptions.TimePeriodLength.Value, TheScoreboard.PeriodTime.Time);

            // Time of day and back
            Assert.True(KeyDown(TheOptions.KeyShowGameClockTimeOfDay.Value));
            Assert.Equal(MultisportScoreboardPro.MainClockSourceEnum.TimeOfDay, TheScoreboard.MainClockSource.Data);
            Assert.True(KeyDown(TheOptions.KeyShowGameClockTimeOfDay.Value));
            Assert.Equal(MultisportScoreboardPro.MainClockSourceEnum.PeriodTime, TheScoreboard.MainClockSource.Data);

            // Timeouts take the main clock; the same key again gives it back
            Assert.True(KeyDown(TheOptions.KeyTimeout1.Value));
            Assert.Equal(MultisportScoreboardPro.TimeoutTypeEnum.Timeout1, TheScoreboard.TimeoutType.Data);
            Assert.Equal(MultisportScoreboardPro.MainClockSourceEnum.Timeout, TheScoreboard.MainClockSource.Data);
            Assert.True(KeyDown(TheOptions.KeyTimeout1.Value));
            Assert.Equal(MultisportScoreboardPro.TimeoutTypeEnum.None, TheScoreboard.TimeoutType.Data);
            Assert.True(KeyDown(TheOptions.KeyTimeout2.Value));
            Assert.Equal(MultisportScoreboardPro.TimeoutTypeEnum.Timeout2, TheScoreboard.TimeoutType.Data);
            Assert.True(KeyDown(TheOptions.KeyTimeout2.Value));
            // Ending timeout 2 returns the main clock to the period time.
            Assert.Equal(MultisportScoreboardPro.MainClockSourceEnum.PeriodTime, TheScoreboard.MainClockSource.Data);

            // The five score slots of each team, in slot order
            var TheSlotValues = new[] { TheOptions.ScoreChange1Value.Value, TheOptions.ScoreChange2Value.Value, TheOptions.ScoreChange3Value.Value, TheOptions.ScoreChange4Value.Value, TheOptions.ScoreChange5Value.Value };
            // The key options are listed by slot, not by what their names say: the keys for slots
            // 1 to 5 are checked by position against the ScoreChange1 to ScoreChange5 amounts.
            var TheTeam1Keys = new[] { TheOptions.KeyTeam1ScoreChangeValue1, TheOptions.KeyTeam1ScorePlus3, TheOptions.KeyTeam1ScorePlus2, TheOptions.KeyTeam1ScorePlus1, TheOptions.KeyTeam1ScoreMinus1 };
            var TheTeam2Keys = new[] { TheOptions.KeyTeam2ScoreChangeValue1, TheOptions.KeyTeam2ScorePlus3, TheOptions.KeyTeam2ScorePlus2, TheOptions.KeyTeam2ScorePlus1, TheOptions.KeyTeam2ScoreMinus1 };
            for (int i = 0; i < 5; i++)
            {
                // Each team's score is read just before its key, so each slot's amount is checked
                // on its own, whatever the earlier slots left.
                long TheTeam1Before = TheScoreboard.Team1Score.Value, TheTeam2Before = TheScoreboard.Team2Score.Value;
                Assert.True(KeyDown(TheTeam1Keys[i].Value));
                Assert.Equal(TheTeam1Before + TheSlotValues[i], TheScoreboard.Team1Score.Value);
                Assert.True(KeyDown(TheTeam2Keys[i].Value));
                Assert.Equal(TheTeam2Before + TheSlotValues[i], TheScoreboard.Team2Score.Value);
            }

            // Fouls and period keys wait for the debounce: not on KeyDown, but when debounced
            ChangeOptions((ScoreboardOptions TheNewOptions) =>
            {
                TheNewOptions.KeyTeam1FoulsPlus1.Value = Keys.F9;
                TheNewOptions.KeyTeam2FoulsPlus1.Value = Keys.G;
                TheNewOptions.KeyTeam1FoulsMinus1.Value = Keys.H;
                TheNewOptions.KeyTeam2FoulsMinus1.Value = Keys.L;
            });
            // Options is read again because ChangeOptions put a new copy in force; the old
            // reference would still hold the old keys.
            TheOptions = TheScoreboard.Options;
            // A fouls key does nothing on KeyDown and returns false, so the count stays 0 until
            // the debounced entry point runs it.
            Assert.False(KeyDown(TheOptions.KeyTeam1FoulsPlus1.Value));
            Assert.Equal(0L, TheScoreboard.Team1Fouls.Value);
            // Nine debounced keys. Team 1 gets plus, plus, minus and ends at 1, team 2 does the
            // same and ends at 1, and the period gets plus, minus, plus and goes from 1 to 2.
            var TheDebounced = new[] { TheOptions.KeyTeam1FoulsPlus1, TheOptions.KeyTeam1FoulsPlus1, TheOptions.KeyTeam1FoulsMinus1, TheOptions.KeyTeam2FoulsPlus1, TheOptions.KeyTeam2FoulsPlus1, TheOptions.KeyTeam2FoulsMinus1, TheOptions.KeyPeriodPlus1, TheOptions.KeyPeriodMinus1, TheOptions.KeyPeriodPlus1 };
            foreach (var TheKeyOption in TheDebounced)
                Assert.True(UIHelper.ExecuteScoreboardActionForKeyDebouncedScoreboardForm(TheKeyOption.Value, TheScoreboard, DisplayScreen));
            Assert.Equal(1L, TheScoreboard.Team1Fouls.Value);
            Assert.Equal(1L, TheScoreboard.Team2Fouls.Value);
            Assert.Equal(2L, TheScoreboard.Period.Value);
            // Unlike the fouls keys, the reset key acts on KeyDown, and it clears both counts.
            Assert.True(KeyDown(TheOptions.KeyResetTeamFouls.Value));
            Assert.Equal(0L, TheScoreboard.Team1Fouls.Value);
            Assert.Equal(0L, TheScoreboard.Team2Fouls.Value);

            // Possession
            Assert.True(KeyDown(TheOptions.KeyPossessionTeam1.Value));
            Assert.Equal(Possession.PossessionEnum.Team1, TheScoreboard.GamePossession.Value);
            // Possession keys set a team directly: team 2 replaces team 1 without passing through
            // None.
            Assert.True(KeyDown(TheOptions.KeyPossessionTeam2.Value));
            Assert.Equal(Possession.PossessionEnum.Team2, TheScoreboard.GamePossession.Value);
            Assert.True(KeyDown(TheOptions.KeyPossessionNone.Value));
            Assert.Equal(Possession.PossessionEnum.None, TheScoreboard.GamePossession.Value);

            // Buzzer sounds while held; show scoreboard
            Assert.True(KeyDown(TheOptions.KeyBuzzerSound.Value));
            Assert.True(UIHelper.ExecuteScoreboardActionForKeyUpScoreboardForm(new KeyEventArgs(TheOptions.KeyBuzzerSound.Value), TheScoreboard, DisplayScreen));
            // Released in another window, it stops when the screen loses focus
            Assert.True(KeyDown(TheOptions.KeyBuzzerSound.Value));
            // The buzzer's player is private, so reflection reads m_oSounds and its
            // m_oBuzzerPlayer, which is not null while the key is down.
            var TheSounds = typeof(MultisportScoreboardPro).GetField("m_oSounds", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(TheScoreboard);
            var TheBuzzerPlayer = TheSounds.GetType().GetField("m_oBuzzerPlayer", BindingFlags.NonPublic | BindingFlags.Instance);
            Assert.NotNull(TheBuzzerPlayer.GetValue(TheSounds));
            // OnDeactivate is raised on the display screen by reflection, as when focus moves to
            // another window; the player must then be null.
            typeof(Form).GetMethod("OnDeactivate", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(DisplayScreen, new object[] { EventArgs.Empty });
            Assert.Null(TheBuzzerPlayer.GetValue(TheSounds));
            Assert.True(KeyDown(TheOptions.KeyShowScoreboard.Value));

            // Dialogs: the correction screen and help (F1, a fixed key)
            Assert.True(KeyDownOpensDialog<frmCorrection>(TheOptions.KeyShowCorrectionScreen.Value));
            Assert.True(KeyDownOpensDialog<frmHelp>(Keys.F1));

            // New game clears the game state
            TheScoreboard.GamePossessionSet(Possession.PossessionEnum.Team2);
            // Possession for team 2 and four team 1 fouls give the new game more to clear, besides
            // the scores from the slots.
            TheScoreboard.Team1FoulsController.SetValue(4L);
            // ConfirmNewGame is off, so the key acts at once with no dialog.
            Assert.True(KeyDown(TheOptions.KeyNewGame.Value));
            Assert.Equal(0L, TheScoreboard.Team1Score.Value);
            Assert.Equal(0L, TheScoreboard.Team2Score.Value);
            Assert.Equal(0L, TheScoreboard.Team1Fouls.Value);
            Assert.Equal(1L, TheScoreboard.Period.Value);
            Assert.Equal(Possession.PossessionEnum.None, TheScoreboard.GamePossession.Value);
            // The period time is back at its length too.
            Assert.Equal(TheOptions.TimePeriodLength.Value, TheScoreboard.PeriodTime.Time);

            // A key no option holds runs nothing
            Assert.False(KeyDown(Keys.F12));
        }

        /// <summary>
        /// The slots' keys and the control screen's buttons run the score changes; here only how
        /// an amount and a time are shown.
        /// </summary>
        [Fact]
        public void ChangeAmountsAndTimesShowAsTheScreensShowThem()
        {
            // The two cases differ in sign and flag: +7 shows with no space, and - 3 with a space.
            Assert.Equal("+7", UIHelper.IntegerToChangeAmountDisplay(7, false));
            Assert.Equal("- 3", UIHelper.IntegerToChangeAmountDisplay(-3, true));
            Assert.Equal("1:00", UIHelper.FormatTimeAsMinutesAndSeconds(TimeSpan.FromMinutes(1)));
        }

        [Fact]
        public void DebouncedFoulKeyWaitsForASecondDigit()
        {
            ChangeOptions((ScoreboardOptions TheNewOptions) =>
            {
                TheNewOptions.KeyTeam1FoulsPlus1.Value = Keys.F9;
                TheNewOptions.KeyDebounce.Enabled.Value = true;
                TheNewOptions.KeyDebounce.DuplicateKeyDelay.Value = TimeSpan.FromMilliseconds(400);
            });
            var TheScoreboard = m_oScoreboard;
            // A KeyDebounce built here with the scoreboard's debounce options receives the key
            // presses by hand; each key it lets through runs the debounced scoreboard action.
            using (var TheDebounce = new KeyDebounce())
            {
                TheDebounce.Options = TheScoreboard.Options.KeyDebounce;
                TheDebounce.DebouncedKeyDown += (object sender, Keys TheKey) => UIHelper.ExecuteScoreboardActionForKeyDebouncedScoreboardForm(TheKey, TheScoreboard, DisplayScreen);

                // The foul key, then a digit, while the delay runs: nothing yet
                TheDebounce.KeyDown(Keys.F9);
                // The direct KeyDown path returns false for the fouls key, so only the debounce
                // can count the foul.
                Assert.False(KeyDown(Keys.F9));
                TheDebounce.KeyUp(Keys.F9);
                TheDebounce.KeyDown(Keys.D0);
                TheDebounce.KeyUp(Keys.D0);
                // The same key again within the delay is a duplicate
                TheDebounce.KeyDown(Keys.F9);
                TheDebounce.KeyUp(Keys.F9);
                // At 100 ms the 400 ms delay is still running, so no foul counts yet.
                ScoreboardSession.Pump(100);
                Assert.Equal(0L, TheScoreboard.Team1Fouls.Value);

                // After the delay the foul counts, once
                ScoreboardSession.Pump(700);
                // Two F9 presses within the 400 ms count as one foul, so the count is 1 after the
                // 800 ms pumped in all.
                Assert.Equal(1L, TheScoreboard.Team1Fouls.Value);

                // A held key doesn't repeat until it is released
                TheDebounce.KeyDown(Keys.F9);
                TheDebounce.KeyDown(Keys.F9);
                ScoreboardSession.Pump(700);
                // Two KeyDowns with no KeyUp between them raise one foul: 1 becomes 2, not 3.
                Assert.Equal(2L, TheScoreboard.Team1Fouls.Value);
            }
        }

        [Fact]
        public void PeriodClockStartsStopsAndResetsToThePeriodLength()
        {
            // The default keys: the start key starts and stops, the reset key resets
            var TheScoreboard = m_oScoreboard;
            var TheOptions = TheScoreboard.Options;
            // KeyPeriodClockStop has no default key, so the start key must also stop the clock.
            Assert.Equal(Keys.None, TheOptions.KeyPeriodClockStop.Value);
            Assert.True(KeyDown(TheOptions.KeyPeriodClockStart.Value));
            Assert.True(TheScoreboard.PeriodTime.Running);
            ScoreboardSession.Pump(1100);
            Assert.True(KeyDown(TheOptions.KeyPeriodClockStart.Value));
            Assert.False(TheScoreboard.PeriodTime.Running);
            var TheStoppedTime = TheScoreboard.PeriodTime.Time;
            Assert.True(TheStoppedTime < TheOptions.TimePeriodLength.Value);
            // 300 ms more with no change in Time shows the clock is truly stopped.
            ScoreboardSession.Pump(300);
            Assert.Equal(TheStoppedTime, TheScoreboard.PeriodTime.Time);
            Assert.True(KeyDown(TheOptions.KeyPeriodClockReset.Value));
            Assert.Equal(TheOptions.TimePeriodLength.Value, TheScoreboard.PeriodTime.Time);
            // Reset restores the length but leaves the clock stopped.
            Assert.False(TheScoreboard.PeriodTime.Running);
        }

        [Fact]
        public void TimeoutTakesTheMainClockAndGivesItBackWhenItEnds()
        {
            // A 1 second timeout lets the test wait for it to end by itself.
            ChangeOptions((ScoreboardOptions TheNewOptions) => TheNewOptions.TimeTimeout1.Value = TimeSpan.FromSeconds(1));
            var TheScoreboard = m_oScoreboard;
            TheScoreboard.PeriodClockStart();
            // 300 ms of running moves the period clock off its starting time before the timeout.
            ScoreboardSession.Pump(300);
            TheScoreboard.Timeout1Toggle();
            // Read just after the timeout starts; it must be unchanged when the timeout ends,
            // which shows the period clock stayed paused.
            var ThePeriodTime = TheScoreboard.PeriodTime.Time;
            Assert.False(TheScoreboard.PeriodTime.Running);
            Assert.Equal(MultisportScoreboardPro.MainClockSourceEnum.Timeout, TheScoreboard.MainClockSource.Data);
            Assert.True(TheScoreboard.TimeoutTime.Running);

            // Pump waits up to 3000 ms until the timeout type is None and gives true if that
            // happened; the 1 second timeout leaves ample margin.
            Assert.True(ScoreboardSession.Pump(3000, () => TheScoreboard.TimeoutType.Data == MultisportScoreboardPro.TimeoutTypeEnum.None));
            Assert.Equal(MultisportScoreboardPro.MainClockSourceEnum.PeriodTime, TheScoreboard.MainClockSource.Data);
            Assert.False(TheScoreboard.TimeoutTime.Running);
            Assert.Equal(ThePeriodTime, TheScoreboard.PeriodTime.Time);
        }

        [Fact]
        public void NewGameClearsTheGameState()
        {
            var TheScoreboard = m_oScoreboard;
            TheScoreboard.Team1ScoreController.SetValue(12L);
            TheScoreboard.Team2ScoreController.SetValue(9L);
            TheScoreboard.Team1FoulsController.SetValue(3L);
            TheScoreboard.Team2FoulsController.SetValue(4L);
            TheScoreboard.PeriodController.SetValue(3L);
            TheScoreboard.GamePossessionSet(Possession.PossessionEnum.Team2);
            // Running the clock for 1100 ms and then starting a timeout changes both clocks and
            // the main clock source, so the new game has all of them to reset.
            TheScoreboard.PeriodClockStart();
            ScoreboardSession.Pump(1100);
            TheScoreboard.Timeout1Toggle();

            // The default key, with its confirmation answered Yes
            int TheAnswered = ScoreboardSession.AnswerDialogsDuring(() => KeyDown(TheScoreboard.Options.KeyNewGame.Value), (Form TheDialog) => ScoreboardSession.ClickButton(TheDialog, "Yes"));
            Assert.Equal(1, TheAnswered);
            Assert.Equal(0L, TheScoreboard.Team1Score.Value);
            Assert.Equal(0L, TheScoreboard.Team2Score.Value);
            Assert.Equal(0L, TheScoreboard.Team1Fouls.Value);
            Assert.Equal(0L, TheScoreboard.Team2Fouls.Value);
            Assert.Equal(1L, TheScoreboard.Period.Value);
            Assert.Equal(Possession.PossessionEnum.None, TheScoreboard.GamePossession.Value);
            Assert.Equal(MultisportScoreboardPro.TimeoutTypeEnum.None, TheScoreboard.TimeoutType.Data);
            Assert.Equal(MultisportScoreboardPro.MainClockSourceEnum.PeriodTime, TheScoreboard.MainClockSource.Data);
            Assert.False(TheScoreboard.TimeoutTime.Running);
            Assert.False(TheScoreboard.PeriodTime.Running);
            Assert.Equal(TheScoreboard.Options.TimePeriodLength.Value, TheScoreboard.PeriodTime.Time);
        }

        [Fact]
        public void PeriodPastTheRegularPeriodsShowsTheOvertimeIndicator()
        {
            // The LED is found before the options change and checked through its Text after each
            // change.
            var ThePeriodLED = DisplayScreen.Controls.Find("lednPeriod", true).Single();
            ChangeOptions((ScoreboardOptions TheNewOptions) =>
            {
                TheNewOptions.NumberOfRegularPeriodsInGame.Value = 2;
                TheNewOptions.OvertimePeriodIndicator.Value = "o";
            });
            // With 2 regular periods, period 3 is past them and shows the indicator o, while
            // period 2 shows its number.
            m_oScoreboard.PeriodController.SetValue(3L);
            Assert.Equal("o", ThePeriodLED.Text);
            m_oScoreboard.PeriodController.SetValue(2L);
            Assert.Equal("2", ThePeriodLED.Text);

            // Back past the regular periods, then the indicator emptied in the dialog
            m_oScoreboard.PeriodController.SetValue(3L);
            // An empty indicator makes period 3 show its number again.
            ChangeOptions((ScoreboardOptions TheNewOptions) => TheNewOptions.OvertimePeriodIndicator.Value = "");
            Assert.Equal("3", ThePeriodLED.Text);
        }

        [Fact]
        public void CorrectionScreenAppliesTypedValuesOnOK()
        {
            var TheScoreboard = m_oScoreboard;
            // ShowCorrectionScreen opens a dialog, so it runs inside AnswerDialogsDuring while the
            // handler edits and confirms it.
            ScoreboardSession.AnswerDialogsDuring(() => UIHelper.ShowCorrectionScreen(new FormWrapper(DisplayScreen), TheScoreboard), (Form TheDialog) =>
            {
                // The first number is team 1's score; typed, as the operator does
                ScoreboardSession.AllControls(TheDialog).OfType<NumericUpDown>().First().Text = "7";
                ScoreboardSession.ClickButton(TheDialog, "OK");
            });
            Assert.Equal(7L, TheScoreboard.Team1Score.Value);

            // The period time shows as the screens show it: a count-down clock's part second counts
            TheScoreboard.PeriodTimeController.SetTime(TimeSpan.FromSeconds(1198.5));
            // 1198.5 seconds is 19 minutes 58.5 seconds. The half second decides whether the
            // seconds read 58 or 59, and the dialog must agree with PeriodTimeFormatted.
            string TheShownTime = null;
            ScoreboardSession.AnswerDialogsDuring(() => UIHelper.ShowCorrectionScreen(new FormWrapper(DisplayScreen), TheScoreboard), (Form TheDialog) =>
            {
                var TheNumbers = ScoreboardSession.AllControls(TheDialog).OfType<NumericUpDown>().ToList();
                // The last two number boxes are taken as minutes and seconds, with the seconds
                // padded to two digits.
                TheShownTime = TheNumbers[TheNumbers.Count - 2].Value + ":" + TheNumbers.Last().Value.ToString("00");
                TheDialog.Close();
            });
            Assert.Equal(TheScoreboard.PeriodTimeFormatted.Text, TheShownTime);
        }
    }
}
