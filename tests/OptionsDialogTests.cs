using System.Collections.Generic;
using System.Windows.Forms;
using MD.Options;
using MD.OptionsModularUI;
using Xunit;

namespace Multisport_Scoreboard_Pro.Tests
{
    /// <summary>
    /// The options dialog's select controls: keys refused or taken, and bound controls showing
    /// and writing their options.
    /// </summary>
    public class OptionsDialogTests
    {
        /// <summary>
        /// Closes every modal dialog (the refusal messages) that opens while TheAction runs, and
        /// returns how many were closed.
        /// </summary>
        private static int CloseDialogsDuring(System.Action TheAction)
        {
            int Closed = 0;
            using (var TheTimer = new Timer())
            {
                TheTimer.Interval = 50;
                TheTimer.Tick += (sender, e) =>
                {
                    var TheForms = new List<Form>();
                    foreach (Form TheOpenForm in Application.OpenForms)
                    {
                        TheForms.Add(TheOpenForm);
                    }
                    foreach (var TheForm in TheForms)
                    {
                        if (TheForm.Modal)
                        {
                            TheForm.Close();
                            Closed++;
                        }
                    }
                };
                TheTimer.Start();
                TheAction();
                TheTimer.Stop();
            }
            return Closed;
        }

        [Fact]
        public void KeySelectRefusesClashingAndDisallowedKeysAndTakesAFreeOne()
        {
            var TheOptions = new ScoreboardOptions();
            using (var TheSelect = new KeySelect())
            {
                TheSelect.Option = TheOptions.KeyNewGame;
                Assert.Equal(Keys.N, TheSelect.KeyCode);

                bool Taken = true;
                Assert.Equal(1, CloseDialogsDuring(() => Taken = TheSelect.PickKey(TheOptions.KeyBuzzerSound.Value)));
                Assert.False(Taken);
                Assert.Equal(1, CloseDialogsDuring(() => Taken = TheSelect.PickKey(Keys.F2)));
                Assert.False(Taken);
                Assert.Equal(Keys.N, TheOptions.KeyNewGame.Value);

                Assert.True(TheSelect.PickKey(Keys.F5));
                Assert.Equal(Keys.F5, TheOptions.KeyNewGame.Value);
                Assert.Equal(Keys.B, TheOptions.KeyBuzzerSound.Value);
            }
        }

        [Fact]
        public void BoundControlsShowWriteAndFollowTheirOptions()
        {
            var TheOptions = new ScoreboardOptions();
            using (var TheText = new TextSelect())
            using (var TheTime = new TimeSelect2())
            using (var TheCheckBox = new CheckBox())
            using (var TheStrings = new StringBindingList())
            using (var TheOthers = new GenericBindingList<object>())
            using (var TheCheckBoxes = new CheckboxBindingList())
            {
                TheTime.MaxMinutes = 99;
                TheStrings.Add(TheOptions.Team1.Name, TheText);
                TheOthers.Add(TheOptions.TimePeriodLength, TheTime);
                TheCheckBoxes.Add(TheOptions.UseFouls, TheCheckBox);
                Assert.Equal("Home Team", TheText.Text);
                Assert.Equal(System.TimeSpan.FromMinutes(20), TheTime.Time);
                Assert.True(TheCheckBox.Checked);

                TheText.Text = "Lions";
                TheTime.Time = new System.TimeSpan(0, 12, 30);
                TheCheckBox.Checked = false;
                Assert.Equal("Lions", TheOptions.Team1.Name.Value);
                Assert.Equal(new System.TimeSpan(0, 12, 30), TheOptions.TimePeriodLength.Value);
                Assert.False(TheOptions.UseFouls.Value);

                TheOptions.Team1.Name.ResetToDefault();
                TheOptions.TimePeriodLength.ResetToDefault();
                TheOptions.UseFouls.ResetToDefault();
                Assert.Equal("Home Team", TheText.Text);
                Assert.Equal(System.TimeSpan.FromMinutes(20), TheTime.Time);
                Assert.True(TheCheckBox.Checked);

                TheStrings.Dispose();
                TheText.Text = "Unbound";
                Assert.Equal("Home Team", TheOptions.Team1.Name.Value);
            }
        }
    }
}
