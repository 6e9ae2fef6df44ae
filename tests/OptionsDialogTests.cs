/*
 * These tests drive the real options dialog inside a ScoreboardSession: they open it from the
 * display screen, act on its controls and buttons, then read results from the scoreboard's live
 * options and from a fresh ScoreboardOptions loaded from the session's options file. Modal prompts
 * raised during an action are answered through ScoreboardSession.AnswerDialogsDuring. It returns
 * how many prompts appeared, so asserting that count also checks that exactly one came up. The
 * select-control tests need no session and bind standalone controls to a new ScoreboardOptions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MD.Common;
using MD.Options;
using MD.OptionsModular;
using MD.OptionsModularUI;
using Xunit;

namespace Multisport_Scoreboard_Pro.Tests
{
    /// <summary>
    /// The options dialog: its select controls (keys refused or taken, bound controls showing and
    /// writing their options), and the dialog opened from the display screen the way the program
    /// opens it: Apply, OK and Cancel, the reset buttons, team export and import, and the
    /// score-change amounts naming their keys.
    /// </summary>
    public class OptionsDialogTests
    {
        /// <summary>
        /// Runs TheAction while each dialog it opens (the refusal messages) is answered with OK,
        /// and returns how many were answered.
        /// </summary>
        private static int AnswerOkDuring(Action TheAction)
        {
            // Every prompt gets OK, so a refused pick neither blocks the test nor changes
            // anything. The count lets callers check that exactly one refusal message was shown.
            return ScoreboardSession.AnswerDialogsDuring(TheAction, TheDialog => ScoreboardSession.ClickButton(TheDialog, "OK"));
        }

        /// <summary>
        /// Opens the options dialog over the display screen, as its F2 key does.
        /// </summary>
        private static frmOptions OpenOptions(ScoreboardSession TheSession)
        {
            // ShowOptions gets the display screen wrapped in a FormWrapper. The next lookup finds
            // the dialog by type among the session's open forms, so the dialog must be open once
            // ShowOptions returns.
            TheSession.Scoreboard.ShowOptions(new FormWrapper(TheSession.OpenForm<frmDisplayScreen>()));
            return TheSession.OpenForm<frmOptions>();
        }

        /// <summary>
        /// Loading into a new object shows what was written to disk, apart from the scoreboard's
        /// in-memory options.
        /// </summary>
        private static ScoreboardOptions OptionsInFile(ScoreboardSession TheSession)
        {
            var TheOptions = new ScoreboardOptions();
            TheOptions.LoadFromFile(TheSession.OptionsFile);
            return TheOptions;
        }

        /// <summary>
        /// Clicks a button of the dialog, on its tab: a button on a tab that isn't shown can't be
        /// clicked.
        /// </summary>
        private static void Click(frmOptions TheForm, Button TheButton)
        {
            // Control.Contains also matches nested children. Single throws unless exactly one tab
            // page holds the button, so every button clicked this way must sit on one tab.
            TheForm.tcTabs.SelectedTab = TheForm.tcTabs.TabPages.Cast<TabPage>().Single(TheTab => TheTab.Contains(TheButton));
            TheButton.PerformClick();
        }

        /// <summary>
        /// Answers a file dialog: types ThePath as its file name and clicks TheButton.
        /// </summary>
        private static void AnswerFileDialog(Form TheDialog, string ThePath, string TheButton)
        {
            // The file-name box is taken to be the only control whose exact type is ComboBox with
            // the DropDown style. The exact-type check leaves out ComboBox subclasses in the
            // dialog.
            var TheFileName = ScoreboardSession.AllControls(TheDialog).OfType<ComboBox>().Single(TheBox => TheBox.GetType() == typeof(ComboBox) && TheBox.DropDownStyle == ComboBoxStyle.DropDown);
            TheFileName.Text = ThePath;
            ScoreboardSession.ClickButton(TheDialog, TheButton);
        }

        [Fact]
        public void KeySelectRefusesClashingAndDisallowedKeysAndTakesAFreeOne()
        {
            var TheOptions = new ScoreboardOptions();
            using (var TheSelect = new KeySelect())
            {
                TheSelect.Option = TheOptions.KeyNewGame;
                // Assigning Option makes the select show the option's current key, here the
                // default N for a new game.
                Assert.Equal(Keys.N, TheSelect.KeyCode);

                bool Taken = true;
                // B is the buzzer's key (asserted below), so this pick clashes and is refused.
                // Taken starts true, so the False check proves PickKey returned false rather than
                // the lambda never running.
                Assert.Equal(1, AnswerOkDuring(() => Taken = TheSelect.PickKey(TheOptions.KeyBuzzerSound.Value)));
                Assert.False(Taken);
                // F2 is refused as well, with its own single message.
                Assert.Equal(1, AnswerOkDuring(() => Taken = TheSelect.PickKey(Keys.F2)));
                Assert.False(Taken);
                // Neither refusal wrote to the bound option.
                Assert.Equal(Keys.N, TheOptions.KeyNewGame.Value);

                // A free key is taken without any prompt and written to the option at once. The
                // buzzer option keeps B.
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
                // The 20-minute default and the 12:30 written later both fall within this minute
                // limit.
                TheTime.MaxMinutes = 99;
                // Adding an option and control to a binding list makes the control show the
                // option's value right away, as the next three asserts check.
                TheStrings.Add(TheOptions.Team1.Name, TheText);
                TheOthers.Add(TheOptions.TimePeriodLength, TheTime);
                TheCheckBoxes.Add(TheOptions.UseFouls, TheCheckBox);
                Assert.Equal("Home Team", TheText.Text);
                Assert.Equal(System.TimeSpan.FromMinutes(20), TheTime.Time);
                Assert.True(TheCheckBox.Checked);

                // Edits in the controls write through to their options with no further call.
                TheText.Text = "Lions";
                TheTime.Time = new System.TimeSpan(0, 12, 30);
                TheCheckBox.Checked = false;
                Assert.Equal("Lions", TheOptions.Team1.Name.Value);
                Assert.Equal(new System.TimeSpan(0, 12, 30), TheOptions.TimePeriodLength.Value);
                Assert.False(TheOptions.UseFouls.Value);

                // Resetting the options pushes the defaults back into the controls, so the binding
                // works both ways.
                TheOptions.Team1.Name.ResetToDefault();
                TheOptions.TimePeriodLength.ResetToDefault();
                TheOptions.UseFouls.ResetToDefault();
                Assert.Equal("Home Team", TheText.Text);
                Assert.Equal(System.TimeSpan.FromMinutes(20), TheTime.Time);
                Assert.True(TheCheckBox.Checked);

                // Disposing the string list ends its binding. A later edit to the text box no
                // longer reaches the name, which keeps its default.
                TheStrings.Dispose();
                TheText.Text = "Unbound";
                Assert.Equal("Home Team", TheOptions.Team1.Name.Value);
            }
        }

        [Theory]
        [InlineData("Apply")]
        [InlineData("OK")]
        public void AKeySetInTheDialogAndAppliedReachesTheScoreboardAndTheFile(string TheButton)
        {
            using (var TheSession = new ScoreboardSession())
            {
                var TheForm = OpenOptions(TheSession);
                // The dialog's selects edit options kept apart from Scoreboard.Options: the cancel
                // test shows the live key stays N after the same pick.
                Assert.True(TheForm.ksNewGame.PickKey(Keys.F5));
                (TheButton == "OK" ? TheForm.btnOk : TheForm.btnApply).PerformClick();

                // Apply and OK must each copy the dialog's options into the scoreboard and also
                // save them to the file.
                Assert.Equal(Keys.F5, TheSession.Scoreboard.Options.KeyNewGame.Value);
                Assert.Equal(Keys.F5, OptionsInFile(TheSession).KeyNewGame.Value);
            }
        }

        [Fact]
        public void CancelLeavesTheOptionsAndTheFileAsTheyWere()
        {
            using (var TheSession = new ScoreboardSession())
            {
                var TheForm = OpenOptions(TheSession);
                Assert.True(TheForm.ksNewGame.PickKey(Keys.F5));
                TheForm.btnCancel.PerformClick();

                // Cancel closes the dialog, so no open options form is found.
                Assert.Null(TheSession.OpenForm<frmOptions>());
                Assert.Equal(Keys.N, TheSession.Scoreboard.Options.KeyNewGame.Value);
                Assert.Equal(Keys.N, OptionsInFile(TheSession).KeyNewGame.Value);
                // A reopened dialog is built from the live options, so it shows N again: the
                // discarded F5 was kept nowhere.
                Assert.Equal(Keys.N, OpenOptions(TheSession).ksNewGame.KeyCode);
            }
        }

        /// <summary>
        /// Each reset button asks first; answered No nothing changes, answered Yes every setting
        /// of its kind on its tab is back at its default.
        /// </summary>
        [Theory]
        [InlineData("Keys")]
        [InlineData("Colors")]
        [InlineData("Text")]
        [InlineData("Fonts")]
        public void AResetButtonBringsItsSettingsBackToTheDefaults(string TheKind)
        {
            using (var TheSession = new ScoreboardSession())
            {
                var TheForm = OpenOptions(TheSession);
                var TheOptions = new List<IBaseOptionHasDefault>();
                var TheButton = ChangeEverySettingOfItsKind(TheForm, TheKind, TheOptions);
                // An empty list would let both Assert.All checks pass with nothing checked, so at
                // least one select of the kind must be found.
                Assert.NotEmpty(TheOptions);

                // Answering No leaves every changed option off its default.
                Assert.Equal(1, ScoreboardSession.AnswerDialogsDuring(() => Click(TheForm, TheButton), TheDialog => ScoreboardSession.ClickButton(TheDialog, "No")));
                Assert.All(TheOptions, TheOption => Assert.False(TheOption.IsDefault));

                // Answering Yes brings all of them back.
                Assert.Equal(1, ScoreboardSession.AnswerDialogsDuring(() => Click(TheForm, TheButton), TheDialog => ScoreboardSession.ClickButton(TheDialog, "Yes")));
                Assert.All(TheOptions, TheOption => Assert.True(TheOption.IsDefault));
            }
        }

        /// <summary>
        /// Gives every option bound to a select of the kind on its tab a value other than its
        /// default, adds those options to TheOptions, and returns the kind's reset button.
        /// </summary>
        private static Button ChangeEverySettingOfItsKind(frmOptions TheForm, string TheKind, List<IBaseOptionHasDefault> TheOptions)
        {
            switch (TheKind)
            {
                case "Keys":
                    // There are 32 distinct keys here: NumPad0 to NumPad9, then F3 to F24 (F1 plus
                    // 2 through 23), skipping F1 and F2. Dequeue throws if the tab holds more key
                    // selects than that. The values go straight into Option.Value, which skips
                    // PickKey's checks.
                    var TheFreeKeys = new Queue<Keys>(Enumerable.Range(0, 10).Select(i => Keys.NumPad0 + i).Concat(Enumerable.Range(2, 22).Select(i => Keys.F1 + i)));
                    foreach (var TheSelect in ScoreboardSession.AllControls(TheForm.tabKeys).OfType<KeySelect>())
                    {
                        TheSelect.Option.Value = TheFreeKeys.Dequeue();
                        TheOptions.Add(TheSelect.Option);
                    }
                    return TheForm.btnKeysReset;
                case "Colors":
                    foreach (var TheSelect in ScoreboardSession.AllControls(TheForm.tabColors).OfType<ColorSelect>())
                    {
                        // Purple is used unless purple is already the default, in which case pink
                        // is used, so each new value differs from its default.
                        TheSelect.Option.Value = TheSelect.Option.DefaultValue == Color.Purple ? Color.Pink : Color.Purple;
                        TheOptions.Add(TheSelect.Option);
                    }
                    return TheForm.btnColorsReset;
                case "Text":
                    foreach (var TheSelect in ScoreboardSession.AllControls(TheForm.tabText).OfType<TextSelect>())
                    {
                        // This sets the control rather than the option and relies on the binding
                        // to write "Changed" through.
                        TheSelect.Text = "Changed";
                        TheOptions.Add(TheSelect.Option);
                    }
                    return TheForm.btnTextReset;
                default:
                    // Font selects are searched on the text tab, the same tab as the text selects,
                    // and they expose their option as Options. A 7-point serif font is the changed
                    // value.
                    foreach (var TheSelect in ScoreboardSession.AllControls(TheForm.tabText).OfType<FontSelect>())
                    {
                        TheSelect.Options.Value = new Font(FontFamily.GenericSerif, 7);
                        TheOptions.Add(TheSelect.Options);
                    }
                    return TheForm.btnFontReset;
            }
        }

        [Fact]
        public void ResetScoreBannerSizePositionBringsItsWindowStateBackToTheDefault()
        {
            using (var TheSession = new ScoreboardSession())
            {
                var TheWindowState = TheSession.Scoreboard.InteractiveOptions.ScoreBannerWindowState;
                TheWindowState.WindowLeft.Value = 123;
                TheWindowState.WindowWidth.Value = 456;
                // Flipping the default makes the change visible whatever that default is.
                TheWindowState.Maximized.Value = !TheWindowState.Maximized.DefaultValue;

                var TheForm = OpenOptions(TheSession);
                Click(TheForm, TheForm.btnResetScoreBannerWindowState);

                // Comparing the whole XML with a new WindowStateOption checks every field is back
                // at its default, including ones never changed here.
                Assert.Equal(new WindowStateOption().ToXmlText(), TheWindowState.ToXmlText());
            }
        }

        [Fact]
        public void ATeamExportedAndImportedIntoTheOtherTeamGivesItTheSameNameAndLogo()
        {
            using (var TheSession = new ScoreboardSession())
            {
                var TheForm = OpenOptions(TheSession);
                string TheLogo = Path.Combine(TheSession.Folder, "lions.png");
                string TheTeamFile = Path.Combine(TheSession.Folder, "lions.team");
                using (var ThePicture = new Bitmap(8, 8))
                {
                    // A real image is written so the logo path names an existing file.
                    ThePicture.Save(TheLogo);
                }
                TheForm.tsTeamNameTeam1.Text = "Lions";
                TheForm.psTeamLogoTeam1.Picture = TheLogo;

                // The name is typed without an extension, yet lions.team must exist afterwards, so
                // the export gives the file its .team extension.
                Assert.Equal(1, ScoreboardSession.AnswerDialogsDuring(() => Click(TheForm, TheForm.btnTeam1Export), TheDialog => AnswerFileDialog(TheDialog, Path.Combine(TheSession.Folder, "lions"), "Save")));
                Assert.True(File.Exists(TheTeamFile));
                // Importing into the other team means the data must come from the file, not from
                // team 1's own options.
                Assert.Equal(1, ScoreboardSession.AnswerDialogsDuring(() => Click(TheForm, TheForm.btnTeam2Import), TheDialog => AnswerFileDialog(TheDialog, TheTeamFile, "Open")));

                // TheForm.Options holds the dialog's options; the import updates them and the team
                // 2 controls, and the logo is kept as the same path.
                Assert.Equal("Lions", TheForm.Options.Team2.Name.Value);
                Assert.Equal(TheLogo, TheForm.Options.Team2.Logo.Value);
                Assert.Equal("Lions", TheForm.tsTeamNameTeam2.Text);
                Assert.Equal(TheLogo, TheForm.psTeamLogoTeam2.Picture);
            }
        }

        [Fact]
        public void ChangingAScoreChangeAmountRelabelsTheKeysOfItsSlot()
        {
            using (var TheSession = new ScoreboardSession())
            {
                var TheForm = OpenOptions(TheSession);
                var TheAmounts = new[] { TheForm.nsScoreChangeValue1, TheForm.nsScoreChangeValue2, TheForm.nsScoreChangeValue3, TheForm.nsScoreChangeValue4, TheForm.nsScoreChangeValue5 };
                var TheTeam1Keys = new[] { TheForm.ksTeam1ScoreChangeValue1, TheForm.ksTeam1ScoreChangeValue2, TheForm.ksTeam1ScoreChangeValue3, TheForm.ksTeam1ScoreChangeValue4, TheForm.ksTeam1ScoreChangeValue5 };
                var TheTeam2Keys = new[] { TheForm.ksTeam2ScoreChangeValue1, TheForm.ksTeam2ScoreChangeValue2, TheForm.ksTeam2ScoreChangeValue3, TheForm.ksTeam2ScoreChangeValue4, TheForm.ksTeam2ScoreChangeValue5 };
                for (int k = 0; k < 5; k++)
                {
                    // Slots 0 to 4 get 9, 8, 7, 6 and 5. For example, slot 0's amount of 9 must
                    // give both teams' first key select the label "Score +9:".
                    TheAmounts[k].Value = 9 - k;
                }
                for (int k = 0; k < 5; k++)
                {
                    Assert.Equal("Score +" + (9 - k) + ":", TheTeam1Keys[k].KeyLabel);
                    Assert.Equal("Score +" + (9 - k) + ":", TheTeam2Keys[k].KeyLabel);
                }
            }
        }
    }
}
