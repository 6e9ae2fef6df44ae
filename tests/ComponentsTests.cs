/*
 * Tests the game-state building blocks one at a time, each on objects it creates itself.
 * TimeKeeper clocks run across Thread.Sleep and are read after UpdateTime. Number, possession,
 * watcher and selector objects are wired by hand to a source and checked through their events or
 * an LEDNumber's Text. The LED's drawing is measured with CountLitPixels.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MD.LED;
using MD.NumberComponents;
using MD.PossessionComponents;
using MD.ScoreboardComponentsGeneric;
using MD.Timing;
using Xunit;

namespace Multisport_Scoreboard_Pro.Tests
{
    /// <summary>
    /// The game-state components: clocks, numbers, possession, sources, watchers and LEDs.
    /// </summary>
    public class ComponentsTests
    {
        [Fact]
        public void CountDownClockReachesZeroStopsAndReportsIt()
        {
            var TheKeeper = new TimeKeeper();
            TheKeeper.CountDirection = TimeKeeper.CountDirectionEnum.Down;
            // 50 ms is well under the 150 ms sleep, so zero has surely passed by the time
            // UpdateTime runs. Time must then be held at zero, and ReachedZero must be raised once
            // despite the overshoot.
            TheKeeper.Time = TimeSpan.FromMilliseconds(50);
            int ReachedZeroCount = 0;
            TheKeeper.ReachedZero += (TimeKeeper sender) => ReachedZeroCount++;
            TheKeeper.Start();
            Thread.Sleep(150);
            TheKeeper.UpdateTime();
            Assert.Equal(TimeSpan.Zero, TheKeeper.Time);
            Assert.False(TheKeeper.Running);
            Assert.Equal(1, ReachedZeroCount);
        }

        [Fact]
        public void CountUpClockKeepsGoing()
        {
            var TheKeeper = new TimeKeeper();
            TheKeeper.CountDirection = TimeKeeper.CountDirectionEnum.Up;
            TheKeeper.Start();
            Thread.Sleep(100);
            TheKeeper.UpdateTime();
            // Counting up has no end: after 100 ms the time is at least that much and the clock
            // still runs, so Stop leaves it idle.
            Assert.True(TheKeeper.Time >= TimeSpan.FromMilliseconds(100));
            Assert.True(TheKeeper.Running);
            TheKeeper.Stop();
        }

        [Fact]
        public void RunningClockTurnedToCountDownCountsDownFromTheTimeReached()
        {
            var TheKeeper = new TimeKeeper();
            TheKeeper.CountDirection = TimeKeeper.CountDirectionEnum.Up;
            TheKeeper.Start();
            Thread.Sleep(500);
            TheKeeper.CountDirection = TimeKeeper.CountDirectionEnum.Down;
            // Read after the switch, this is about 500 ms, and it is where the count-down starts.
            var TheTimeReached = TheKeeper.Time;
            Thread.Sleep(100);
            TheKeeper.UpdateTime();
            Assert.True(TheKeeper.Running);
            // About 100 ms later the time should be near 400 ms: below the time reached but above
            // zero, so the clock has not stopped.
            Assert.InRange(TheKeeper.Time, TimeSpan.FromTicks(1), TheTimeReached);
            TheKeeper.Stop();
        }

        [Fact]
        public void NumberHandlerControllerChangesAndClearsTheValueOnItsLED()
        {
            var TheSource = new NumberSource(0L, 999L);
            var TheHandler = new NumberHandler(true, false);
            var TheLED = new LEDNumber();
            TheHandler.Source = TheSource;
            TheHandler.Controller = new NumberController(TheSource);
            TheHandler.AddLEDNumber(ref TheLED);
            TheHandler.Controller.ChangeValue(3L);
            Assert.Equal("3", TheLED.Text);
            TheHandler.Controller.Clear();
            Assert.Equal("0", TheLED.Text);

            // Digits typed in a row make one number; once the value changed in another way, the
            // next digit starts a new one
            var OnKeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            // OnKeyDown is protected, so reflection raises it on the LED as typed keys would; D1
            // then D2 build 12.
            foreach (Keys TheKey in new[] { Keys.D1, Keys.D2 })
            {
                OnKeyDown.Invoke(TheLED, new object[] { new KeyEventArgs(TheKey) });
            }
            Assert.Equal("12", TheLED.Text);
            // After ChangeValue(2), D5 gives 5, not 25 or 125.
            TheHandler.Controller.ChangeValue(2L);
            OnKeyDown.Invoke(TheLED, new object[] { new KeyEventArgs(Keys.D5) });
            Assert.Equal("5", TheLED.Text);
            TheHandler.Dispose();
        }

        [Fact]
        public void PossessionToggles()
        {
            var ThePossession = new Possession();
            var TheHandler = new PossessionHandler();
            TheHandler.Source = ThePossession;
            // Storing each reported value in the source makes every ToggleValue start from the
            // previous result.
            TheHandler.ValueChanged += (PossessionHandler sender, Possession.PossessionEnum NewValue) => ThePossession.Value = NewValue;
            TheHandler.ToggleValue(Possession.PossessionEnum.Team1);
            Assert.Equal(Possession.PossessionEnum.Team1, TheHandler.Value);
            TheHandler.ToggleValue(Possession.PossessionEnum.Team2);
            Assert.Equal(Possession.PossessionEnum.Team2, TheHandler.Value);
            // Toggling the team that already holds possession clears it to None, while toggling
            // the other team, as just before, switches straight to it.
            TheHandler.ToggleValue(Possession.PossessionEnum.Team2);
            Assert.Equal(Possession.PossessionEnum.None, TheHandler.Value);
        }

        [Fact]
        public void WatcherFiresDataChangedOnAChangeOnly()
        {
            var TheSource = new SourceGeneric<string>("a");
            var TheWatcher = new SourceGenericWatcher<string>();
            TheWatcher.Source = TheSource;
            int ChangeCount = 0;
            TheWatcher.DataChanged += (SourceGenericWatcher<string> sender, string NewData) => ChangeCount++;
            // Assigning the value the source already holds raises nothing; only the change to b
            // counts.
            TheSource.Data = "a";
            Assert.Equal(0, ChangeCount);
            TheSource.Data = "b";
            Assert.Equal(1, ChangeCount);
        }

        [Fact]
        public void SelectorAppliesTheChosenOptionAndFollowsCurrentSourceSource()
        {
            string Applied = null;
            var TheSelector = new SourceSelector<DayOfWeek, string>((string TheOption) => Applied = TheOption);
            TheSelector.CreateSource(DayOfWeek.Monday, "first");
            TheSelector.CreateSource(DayOfWeek.Tuesday, "second");
            var TheCurrent = new SourceGeneric<DayOfWeek>(DayOfWeek.Monday);
            // Attaching the current-key source applies its present value at once, so Monday gives
            // first; later changes of TheCurrent are followed as they happen.
            TheSelector.CurrentSourceSource = TheCurrent;
            Assert.Equal("first", Applied);
            TheCurrent.Data = DayOfWeek.Tuesday;
            Assert.Equal("second", Applied);
            Assert.Equal(DayOfWeek.Tuesday, TheSelector.CurrentSource);
        }

        [Fact]
        public void LEDNumberShowsTheValueItIsGiven()
        {
            using (var TheLED = new LEDNumber())
            {
                TheLED.Size = new Size(120, 100);
                TheLED.MaxValue = 99L;
                TheLED.Text = "";
                // With empty text no pixel may be in ForeColor, so every lit pixel counted later
                // comes from the digits.
                int DarkLitPixels = CountLitPixels(TheLED);
                TheLED.Text = "88";
                Assert.Equal("88", TheLED.Text);
                Assert.Equal(0, DarkLitPixels);
                Assert.True(CountLitPixels(TheLED) > 500);
            }
        }

        private static int CountLitPixels(Control TheControl)
        {
            using (var TheBitmap = new Bitmap(TheControl.Width, TheControl.Height))
            {
                TheControl.DrawToBitmap(TheBitmap, new Rectangle(Point.Empty, TheControl.Size));
                int TheCount = 0;
                for (int x = 0; x < TheBitmap.Width; x++)
                {
                    for (int y = 0; y < TheBitmap.Height; y++)
                    {
                        // ToArgb compares the color value alone; Color equality also compares
                        // whether a color is named, and a pixel read back from the bitmap is not
                        // named.
                        if (TheBitmap.GetPixel(x, y).ToArgb() == TheControl.ForeColor.ToArgb())
                        {
                            TheCount++;
                        }
                    }
                }
                return TheCount;
            }
        }
    }
}
