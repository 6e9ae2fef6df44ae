/*
 * Starts a ScoreboardSession in each test, some with a callback that sets options before start,
 * and checks what appears on screen. The display form must hold a DisplayScreenWithFouls showing
 * the saved team names. The period clock must count down in real time while messages are pumped,
 * reaching zero. ApplyNewOptions with fouls turned off must replace that child screen.
 */
using System;
using System.Linq;
using Xunit;

namespace Multisport_Scoreboard_Pro.Tests
{
    /// <summary>
    /// The start: the scoreboard created as Program.Main creates it opens the display screen,
    /// runs the period clock and hosts the screen that the options ask for.
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void StartOpensTheDisplayScreenWithTheSavedTeamNames()
        {
            using (var TheSession = new ScoreboardSession((ScoreboardOptions TheOptions) =>
            {
                TheOptions.Team1.Name.Value = "Lions";
                TheOptions.Team2.Name.Value = "Tigers";
            }))
            {
                var TheForm = TheSession.OpenForm<frmDisplayScreen>();
                Assert.NotNull(TheForm);
                Assert.True(TheForm.Visible);
                var TheScreen = Assert.IsType<DisplayScreenWithFouls>(TheForm.Screen);
                Assert.Equal("Lions", TheScreen.lblTeamNameLeft.Text);
                Assert.Equal("Tigers", TheScreen.lblTeamNameRight.Text);
            }
        }

        [Fact]
        public void RunningPeriodClockCountsDownFromThePeriodLengthAndStopsAtZero()
        {
            // A 2-second period keeps the run short. The clock text shows minutes and seconds, so
            // 2 seconds reads 0:02.
            using (var TheSession = new ScoreboardSession((ScoreboardOptions TheOptions) => TheOptions.TimePeriodLength.Value = TimeSpan.FromSeconds(2)))
            {
                var TheScoreboard = TheSession.Scoreboard;
                var TheScreen = (DisplayScreenWithFouls)TheSession.OpenForm<frmDisplayScreen>().Screen;
                Assert.Equal(TimeSpan.FromSeconds(2), TheScoreboard.PeriodTime.Time);
                Assert.Equal("0:02", TheScreen.ledtMainClock.Text);

                TheScoreboard.PeriodClockStart();
                // After about half a second of pumping, the range of 1 ms to 1600 ms only asks
                // that the clock has left 2 s and has not reached zero. The margin allows for a
                // slow machine.
                ScoreboardSession.Pump(500);
                Assert.True(TheScoreboard.PeriodTime.Running);
                Assert.InRange(TheScoreboard.PeriodTime.Time, TimeSpan.FromMilliseconds(1), TimeSpan.FromMilliseconds(1600));

                // Pumps for up to 4000 ms until the clock reports it is not running. A true result
                // means the stop came in time, and the time must then be exactly zero, not below
                // it.
                Assert.True(ScoreboardSession.Pump(4000, () => !TheScoreboard.PeriodTime.Running));
                Assert.Equal(TimeSpan.Zero, TheScoreboard.PeriodTime.Time);
                Assert.Equal("0:00", TheScreen.ledtMainClock.Text);
            }
        }

        [Fact]
        public void TurningUseFoulsOffSwapsInTheScreenWithoutFouls()
        {
            using (var TheSession = new ScoreboardSession())
            {
                var TheForm = TheSession.OpenForm<frmDisplayScreen>();
                var TheOldScreen = Assert.IsType<DisplayScreenWithFouls>(TheForm.Screen);

                // As the options dialog does: a copy put in force
                var TheOptions = (ScoreboardOptions)TheSession.Scoreboard.Options.Copy();
                TheOptions.UseFouls.Value = false;
                TheSession.Scoreboard.ApplyNewOptions(TheOptions);

                Assert.IsType<DisplayScreenWithoutFouls>(TheForm.Screen);
                // The new screen must be a child of the same form and the old one gone from its
                // controls. The form is reused and only its content is swapped.
                Assert.Contains(TheForm.Screen, TheForm.Controls.Cast<System.Windows.Forms.Control>());
                Assert.DoesNotContain(TheOldScreen, TheForm.Controls.Cast<System.Windows.Forms.Control>());
            }
        }
    }
}
