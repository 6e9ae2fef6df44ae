/*
 * Drives the scoreboard's profile screens and its options dialog through real WinForms windows.
 * Each test gets a new instance, so the constructor builds a fresh ScoreboardSession, the tests
 * use its Scoreboard, and xUnit calls Dispose afterwards. The tests check four things:
 * ReplaceProfileScreens copies a list field by field; a licence refusal leaves the control screen
 * off; Cancel undoes screen edits made through the dialog; and a maximised screen keeps its flag
 * until its window is moved to bounds clearly inside the working area.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MD.NetworkScoreboard;
using Xunit;

namespace Multisport_Scoreboard_Pro.Tests
{
    /// <summary>
    /// The profile's screens and the options dialog's Screen Configuration tab, on a scoreboard
    /// created the way Program.Main creates it.
    /// </summary>
    public class ScreenConfigurationTests : IDisposable
    {
        /// <summary>
        /// One session per test instance; Dispose ends it, so no window or scoreboard carries over
        /// into the next test.
        /// </summary>
        private readonly ScoreboardSession m_oSession;
        private readonly MultisportScoreboardPro m_oScoreboard;

        public ScreenConfigurationTests()
        {
            m_oSession = new ScoreboardSession();
            m_oScoreboard = m_oSession.Scoreboard;
        }

        public void Dispose()
        {
            m_oSession.Dispose();
        }

        /// <summary>
        /// Opens the options dialog with no owner and finds it as the only open frmOptions; Single
        /// fails the test if none or several are open. It then selects the Screen Configuration tab
        /// and handles pending messages once, so the tab switch is processed before the test
        /// searches the tab's controls.
        /// </summary>
        private frmOptions ShowOptions()
        {
            m_oScoreboard.ShowOptions(null);
            var TheForm = Application.OpenForms.OfType<frmOptions>().Single();
            TheForm.tcTabs.SelectedTab = TheForm.tabScreenConfiguration;
            Application.DoEvents();
            return TheForm;
        }

        [Fact]
        public void ReplaceProfileScreens_GivesExactlyTheGivenScreens()
        {
            var TheList = new ReplaceProfileScreenList();
            // The two entries differ in every field checked below, and the asserts walk both lists
            // by index. A field taken from the wrong entry, or screens stored in a different
            // order, would fail a match.
            TheList.Add(new ReplaceProfileScreen { ScreenTypeId = "display", Enabled = true, CurrentBounds = new Rectangle(10, 20, 640, 480) });
            TheList.Add(new ReplaceProfileScreen { ScreenTypeId = "control2", Enabled = false, IsFullScreen = true, CurrentBounds = new Rectangle(700, 30, 400, 300) });

            m_oScoreboard.ReplaceProfileScreens(TheList);

            var TheScreens = m_oScoreboard.Profile.Screens;
            Assert.Equal(TheList.Count, TheScreens.Count);
            for (int i = 0; i < TheList.Count; i++)
            {
                Assert.Equal(TheList[i].ScreenTypeId, TheScreens[i].ScreenTypeId.Value);
                Assert.Equal(TheList[i].Enabled, TheScreens[i].Enabled.Value);
                Assert.Equal(TheList[i].FormStateMode, TheScreens[i].FormStateMode.Value);
                Assert.Equal(TheList[i].IsMaximized, TheScreens[i].IsMaximized.Value);
                Assert.Equal(TheList[i].IsFullScreen, TheScreens[i].IsFullScreen.Value);
                Assert.Equal(TheList[i].CurrentBounds, TheScreens[i].CurrentBounds.Value);
            }
        }

        [Fact]
        public void ControlScreensOn_IsRefusedByTheLicence_AndStaysOff()
        {
            var TheOptionsForm = ShowOptions();
            // Finds the control-screen checkbox by its text, which equals the name of
            // ControlScreenTypeGroup. Single fails if the panel holds none or more than one such
            // box, and the box must start unchecked.
            var chkControl = ScoreboardSession.AllControls(TheOptionsForm.pssScreens).OfType<CheckBox>().Single(TheBox => TheBox.Text == m_oScoreboard.ControlScreenTypeGroup.Name);
            Assert.False(chkControl.Checked);
            var TheAnswered = new List<string>();

            // Each dialog that opens while the box is being checked has its caption recorded and
            // is closed. The asserts then require exactly one Licence Required dialog, the box
            // unchecked again, the control screen disabled and no frmControlScreen window open.
            ScoreboardSession.AnswerDialogsDuring(() => chkControl.Checked = true, TheForm =>
            {
                TheAnswered.Add(TheForm.Text);
                TheForm.Close();
            });

            Assert.Equal(new[] { "Licence Required" }, TheAnswered);
            Assert.False(chkControl.Checked);
            Assert.False(m_oScoreboard.IsControlScreenEnabled());
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), TheForm => TheForm is frmControlScreen);
        }

        [Fact]
        public void Cancel_RestoresTheScreensAsBeforeTheDialog()
        {
            var TheScreen = m_oScoreboard.Profile.Screens.Single(TheItem => TheItem.ScreenTypeId.Value == "display");
            var TheBounds = new Rectangle(100, 100, 640, 480);
            TheScreen.CurrentBounds.Value = TheBounds;
            var TheOptionsForm = ShowOptions();

            // Switches the first combo box in the panel to Full Screen. It then clicks Size and
            // Position; the one dialog that opens gets new bounds and is accepted through its
            // AcceptButton. The count of 1 checks that no other dialog opened.
            ScoreboardSession.AllControls(TheOptionsForm.pssScreens).OfType<ComboBox>().First().SelectedItem = "Full Screen";
            Assert.Equal(1, ScoreboardSession.AnswerDialogsDuring(() => ScoreboardSession.AllControls(TheOptionsForm.pssScreens).OfType<Button>().First(TheButton => TheButton.Text == "Size and Position...").PerformClick(), TheForm =>
            {
                TheForm.Bounds = new Rectangle(30, 40, 500, 400);
                TheForm.AcceptButton.PerformClick();
            }));
            Assert.True(TheScreen.IsFullScreen.Value);
            Assert.Equal(new Rectangle(30, 40, 500, 400), TheScreen.CurrentBounds.Value);

            // After Cancel the profile must hold the same two screen types in the same order. The
            // full-screen flag and bounds set through the dialog must be undone, and the open
            // display window must be back to a sizable border at the bounds set before the dialog
            // opened.
            TheOptionsForm.btnCancel.PerformClick();

            Assert.Equal(new[] { "display", "control2" }, m_oScoreboard.Profile.Screens.Select(TheItem => TheItem.ScreenTypeId.Value));
            Assert.False(TheScreen.IsFullScreen.Value);
            Assert.Equal(TheBounds, TheScreen.CurrentBounds.Value);
            var TheWindow = Application.OpenForms.OfType<frmDisplayScreen>().Single();
            Assert.Equal(FormBorderStyle.Sizable, TheWindow.FormBorderStyle);
            Assert.Equal(TheBounds, TheWindow.Bounds);
        }

        [Fact]
        public void MaximizedScreen_StaysMaximizedWhileItsWindowCoversTheWorkingArea()
        {
            var TheScreen = m_oScoreboard.Profile.Screens.Single(TheItem => TheItem.ScreenTypeId.Value == "display");
            TheScreen.IsMaximized.Value = true;
            var TheWindow = Application.OpenForms.OfType<frmDisplayScreen>().Single();
            // The working area of the monitor holding the window is the reference. Bounds 4 pixels
            // larger on each side must still count as maximised, while 400 by 300 at 50, 60 must
            // clear the flag and be stored as the screen's bounds.
            var TheWorkingArea = Screen.FromControl(TheWindow).WorkingArea;

            // A window manager's frame around a maximised window that Mono still reads as Normal
            TheWindow.Bounds = Rectangle.Inflate(TheWorkingArea, 4, 4);
            Assert.True(TheScreen.IsMaximized.Value);

            // Restored to a smaller window, whose place is then kept
            TheWindow.Bounds = new Rectangle(50, 60, 400, 300);
            Assert.False(TheScreen.IsMaximized.Value);
            Assert.Equal(new Rectangle(50, 60, 400, 300), TheScreen.CurrentBounds.Value);
        }
    }
}
