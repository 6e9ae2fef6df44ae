/*
 * Each keystroke goes three ways: KeyDown and KeyUp reach the KeyDebounce and the matching
 * UIHelper key-down or key-up action, and the debouncer's own DebouncedKeyDown event goes to a
 * third UIHelper action. ApplyOptions runs once when the window is built and again on every
 * OptionsChanged of the scoreboard. It keeps the screen control when the fouls option still
 * matches and swaps it otherwise. Activation, deactivation and code-resizing state are passed on
 * to whichever screen control is current. On Disposed the options handler is unhooked, so the
 * scoreboard stops calling into the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MD.Common;

namespace Multisport_Scoreboard_Pro
{
    /// <summary>
    /// The display screen window. It hosts DisplayScreenWithFouls while UseFouls is on and
    /// DisplayScreenWithoutFouls while it is off, fills its client area with it, and shows the
    /// background colour and picture behind it. The operator runs the game from its keys.
    /// </summary>
    internal class frmDisplayScreen : MD.Scoreboard.BaseScoreboardForm
    {
        private MultisportScoreboardPro m_oScoreboard;
        private ScoreboardScreenControlBase m_oScreen;
        private KeyDebounce m_oKeyDebounce;

        public frmDisplayScreen(MultisportScoreboardPro TheScoreboard)
        {
            m_oScoreboard = TheScoreboard;
            Text = "Scoreboard";
            ClientSize = new Size(960, 540);
            // KeyPreview makes the form see every key before the focused child control does, so
            // the handlers below run whatever has the focus inside the window.
            KeyPreview = true;
            BackgroundImageLayout = ImageLayout.Stretch;
            // The debouncer gets its options only in ApplyOptions, at the end of the constructor.
            m_oKeyDebounce = new KeyDebounce();
            m_oKeyDebounce.DebouncedKeyDown += m_oKeyDebounce_DebouncedKeyDown;
            m_oScoreboard.OptionsChanged += m_oScoreboard_OptionsChanged;
            KeyDown += frmDisplayScreen_KeyDown;
            KeyUp += frmDisplayScreen_KeyUp;
            Activated += frmDisplayScreen_Activated;
            Deactivate += frmDisplayScreen_Deactivate;
            FormClosing += frmDisplayScreen_FormClosing;
            CodeResizingChanged += frmDisplayScreen_CodeResizingChanged;
            Disposed += frmDisplayScreen_Disposed;
            // This builds the first screen control. m_oScreen is null until it runs, and the
            // Activated, Deactivate and CodeResizingChanged handlers use it without a null check.
            ApplyOptions();
        }

        /// <summary>
        /// The screen control inside the window.
        /// </summary>
        public ScoreboardScreenControlBase Screen
        {
            get
            {
                return m_oScreen;
            }
        }

        private void ApplyOptions()
        {
            var TheOptions = m_oScoreboard.Options;
            BackColor = TheOptions.ColorBackground.Value;
            m_oKeyDebounce.Options = TheOptions.KeyDebounce;
            SetBackgroundPicture(TheOptions.PictureBackgroundPictureDisplayScreen.Value);
            bool WantFouls = TheOptions.UseFouls.Value;
            // The current screen is kept when its kind already matches the option. For example,
            // with UseFouls on and a DisplayScreenWithFouls in place, this returns after the
            // colour, debounce options and picture above are applied. On the first call m_oScreen
            // is null, so a screen is always made.
            if (m_oScreen != null && (m_oScreen is DisplayScreenWithFouls) == WantFouls)
            {
                return;
            }
            var TheOldScreen = m_oScreen;
            if (WantFouls)
            {
                m_oScreen = new DisplayScreenWithFouls(m_oScoreboard);
            }
            else
            {
                m_oScreen = new DisplayScreenWithoutFouls(m_oScoreboard);
            }
            m_oScreen.Dock = DockStyle.Fill;
            // A swapped-in screen takes the window's current active state, because replacing the
            // control raises no Activated or Deactivate of its own.
            m_oScreen.IsFormActive = Form.ActiveForm == this;
            Controls.Add(m_oScreen);
            // The old screen is removed from Controls and disposed only after the new one has been
            // added.
            if (TheOldScreen != null)
            {
                Controls.Remove(TheOldScreen);
                TheOldScreen.Dispose();
            }
        }

        /// <summary>
        /// A missing or empty file shows no picture.
        /// </summary>
        private void SetBackgroundPicture(string TheFilePath)
        {
            // The form lets go of the old image before it is disposed, so it never holds a
            // disposed picture. The file is read again on every call, even when the path is
            // unchanged.
            var TheOldImage = BackgroundImage;
            BackgroundImage = null;
            if (TheOldImage != null)
            {
                TheOldImage.Dispose();
            }
            if (!string.IsNullOrEmpty(TheFilePath) && System.IO.File.Exists(TheFilePath))
            {
                // Image.FromFile throws on a file it can't load as an image; any such exception
                // leaves no picture instead of breaking ApplyOptions.
                try
                {
                    BackgroundImage = Image.FromFile(TheFilePath);
                }
                catch (Exception)
                {
                    BackgroundImage = null;
                }
            }
        }

        private void m_oScoreboard_OptionsChanged(MultisportScoreboardPro sender)
        {
            ApplyOptions();
        }

        private void frmDisplayScreen_KeyDown(object sender, KeyEventArgs e)
        {
            m_oKeyDebounce.KeyDown(e.KeyCode);
            // The debouncer sees the raw key first; actions bound to the debounced press arrive
            // separately through m_oKeyDebounce_DebouncedKeyDown.
            UIHelper.ExecuteScoreboardActionForKeyDownScoreboardForm(e, m_oScoreboard, this);
        }

        private void frmDisplayScreen_KeyUp(object sender, KeyEventArgs e)
        {
            m_oKeyDebounce.KeyUp(e.KeyCode);
            UIHelper.ExecuteScoreboardActionForKeyUpScoreboardForm(e, m_oScoreboard, this);
        }

        private void m_oKeyDebounce_DebouncedKeyDown(object sender, Keys TheKey)
        {
            UIHelper.ExecuteScoreboardActionForKeyDebouncedScoreboardForm(TheKey, m_oScoreboard, this);
        }

        private void frmDisplayScreen_Activated(object sender, EventArgs e)
        {
            m_oScreen.IsFormActive = true;
        }

        /// <summary>
        /// A key released in another window never sends its KeyUp here: key-up requirements are
        /// cleared and a held buzzer stopped.
        /// </summary>
        private void frmDisplayScreen_Deactivate(object sender, EventArgs e)
        {
            m_oScreen.IsFormActive = false;
            m_oKeyDebounce.ClearKeyUpRequirements();
            m_oScoreboard.SoundBuzzerStop();
        }

        private void frmDisplayScreen_CodeResizingChanged(MD.Scoreboard.BaseScoreboardForm sender, bool IsCodeResizing)
        {
            m_oScreen.CodeResizing = IsCodeResizing;
        }

        /// <summary>
        /// The close box closes the scoreboard, asking first while ConfirmCloseScoreboard is on.
        /// </summary>
        private void frmDisplayScreen_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When a close is already under way (IsClosing) or the application is exiting, the
            // close goes ahead without consulting the scoreboard.
            if (IsClosing || e.CloseReason == CloseReason.ApplicationExitCall)
            {
                return;
            }
            // e.Cancel is copied to a local because a property can't be passed by ref. The
            // scoreboard's FormClosing may set it to keep the window open, and the result is
            // copied back.
            bool TheCancel = e.Cancel;
            m_oScoreboard.FormClosing(ref TheCancel, m_oScoreboard.Options.ConfirmCloseScoreboard.Value);
            e.Cancel = TheCancel;
        }

        private void frmDisplayScreen_Disposed(object sender, EventArgs e)
        {
            // Unhooking comes before m_oScoreboard is cleared, because the unhook needs the
            // reference; afterwards OptionsChanged no longer reaches ApplyOptions on this window.
            m_oScoreboard.OptionsChanged -= m_oScoreboard_OptionsChanged;
            m_oKeyDebounce.Dispose();
            m_oScoreboard = null;
        }
    }
}
