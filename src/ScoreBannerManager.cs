using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MD.ScoreBanner;
using MD.ScoreboardComponentsGeneric;
using MD.StringComponents;

namespace Multisport_Scoreboard_Pro
{
    /// <summary>
    /// Opens the score banner window while the options' ShowScoreBanner is on and closes it when
    /// it goes off, and keeps the window showing the scoreboard's values. It follows the
    /// scoreboard's OptionsChanged itself; ApplyOptions also takes other options (the v2 import
    /// shows the imported banner before they are applied). Turning the banner on is licensed in
    /// the options dialog; nothing here turns it on.
    /// </summary>
    internal class ScoreBannerManager : IDisposable
    {
        #region "Fields"

        private MultisportScoreboardPro m_oScoreboard;
        private ScoreBannerForm m_oForm;
        private string m_sScoreboardLogoFile = "";
        private string m_sTeam1LogoFile = "";
        private string m_sTeam2LogoFile = "";

        #endregion
        #region "Creation"

        /// <summary>
        /// Follows the scoreboard's values and options, and applies its current options at once,
        /// so the banner opens now when ShowScoreBanner is on.
        /// </summary>
        public ScoreBannerManager(MultisportScoreboardPro TheScoreboard)
        {
            m_oScoreboard = TheScoreboard;
            m_oScoreboard.OptionsChanged += m_oScoreboard_OptionsChanged;
            m_oScoreboard.Team1Score.TextChanged += Source_TextChanged;
            m_oScoreboard.Team2Score.TextChanged += Source_TextChanged;
            m_oScoreboard.PeriodFormatted.TextChanged += Source_TextChanged;
            m_oScoreboard.PeriodTimeFormatted.TextChanged += Source_TextChanged;
            m_oScoreboard.TimeoutTimeFormatted.TextChanged += Source_TextChanged;
            m_oScoreboard.TimeOfDay.TextChanged += Source_TextChanged;
            m_oScoreboard.MainClockSource.DataChanged += MainClockSource_DataChanged;
            m_oScoreboard.TimeoutType.DataChanged += TimeoutType_DataChanged;
            ApplyOptions(m_oScoreboard.Options);
        }

        public void Dispose()
        {
            if (m_oScoreboard == null)
            {
                return;
            }
            m_oScoreboard.OptionsChanged -= m_oScoreboard_OptionsChanged;
            m_oScoreboard.Team1Score.TextChanged -= Source_TextChanged;
            m_oScoreboard.Team2Score.TextChanged -= Source_TextChanged;
            m_oScoreboard.PeriodFormatted.TextChanged -= Source_TextChanged;
            m_oScoreboard.PeriodTimeFormatted.TextChanged -= Source_TextChanged;
            m_oScoreboard.TimeoutTimeFormatted.TextChanged -= Source_TextChanged;
            m_oScoreboard.TimeOfDay.TextChanged -= Source_TextChanged;
            m_oScoreboard.MainClockSource.DataChanged -= MainClockSource_DataChanged;
            m_oScoreboard.TimeoutType.DataChanged -= TimeoutType_DataChanged;
            CloseForm();
            m_oScoreboard = null;
        }

        #endregion
        #region "Options"

        /// <summary>
        /// Opens, updates or closes the banner for TheOptions.
        /// </summary>
        public void ApplyOptions(ScoreboardOptions TheOptions)
        {
            if (!TheOptions.ShowScoreBanner.Value)
            {
                CloseForm();
                return;
            }
            bool bIsNew = m_oForm == null || m_oForm.IsDisposed;
            if (bIsNew)
            {
                m_oForm = new ScoreBannerForm();
                m_oForm.WindowStateOption = m_oScoreboard.InteractiveOptions.ScoreBannerWindowState;
            }
            m_oForm.ApplyOptions(TheOptions.ScoreBanner);
            m_oForm.SetItemText(ScoreBannerForm.ItemEnum.Title, TheOptions.TopDisplayContent.Message.Value);
            m_oForm.SetItemText(ScoreBannerForm.ItemEnum.Team1Name, TheOptions.Team1.Name.Value);
            m_oForm.SetItemText(ScoreBannerForm.ItemEnum.Team2Name, TheOptions.Team2.Name.Value);
            ApplyPicture(ScoreBannerForm.ItemEnum.ScoreboardLogo, TheOptions.PictureScoreboardLogo.Value, ref m_sScoreboardLogoFile, bIsNew);
            ApplyPicture(ScoreBannerForm.ItemEnum.Team1Logo, TheOptions.Team1.Logo.Value, ref m_sTeam1LogoFile, bIsNew);
            ApplyPicture(ScoreBannerForm.ItemEnum.Team2Logo, TheOptions.Team2.Logo.Value, ref m_sTeam2LogoFile, bIsNew);
            UpdateValues();
            if (bIsNew)
            {
                m_oForm.Show();
            }
        }

        /// <summary>
        /// Places the open banner where InteractiveOptions.ScoreBannerWindowState says.
        /// </summary>
        public void ReloadWindowState()
        {
            if (m_oForm != null)
            {
                m_oForm.ReloadWindowState();
            }
        }

        /// <summary>
        /// A picture is loaded again only when its file changed (or the window is new), so a
        /// missing file is noted once, not on every apply.
        /// </summary>
        private void ApplyPicture(ScoreBannerForm.ItemEnum TheItem, string TheFile, ref string TheShownFile, bool IsNewForm)
        {
            TheFile = TheFile ?? "";
            if (!IsNewForm && TheFile == TheShownFile)
            {
                return;
            }
            TheShownFile = TheFile;
            m_oForm.SetItemPicture(TheItem, LoadPicture(TheFile));
        }

        /// <summary>
        /// The picture is copied out of the file, so the file isn't kept open. A file that can't
        /// be loaded gives no picture and a notice.
        /// </summary>
        private Image LoadPicture(string TheFile)
        {
            if (TheFile.Length == 0)
            {
                return null;
            }
            try
            {
                using (var TheStream = File.OpenRead(TheFile))
                using (var TheImage = Image.FromStream(TheStream))
                {
                    return new Bitmap(TheImage);
                }
            }
            catch (Exception ex)
            {
                m_oScoreboard.NoticeLogger.AddNotice("Score banner: the picture file \"" + TheFile + "\" can't be loaded (" + ex.Message + ").");
                return null;
            }
        }

        private void CloseForm()
        {
            if (m_oForm == null)
            {
                return;
            }
            m_oForm.Close();
            m_oForm.Dispose();
            m_oForm = null;
        }

        #endregion
        #region "Values"

        private void UpdateValues()
        {
            if (m_oForm == null)
            {
                return;
            }
            m_oForm.SetItemText(ScoreBannerForm.ItemEnum.Team1Score, m_oScoreboard.Team1Score.Text);
            m_oForm.SetItemText(ScoreBannerForm.ItemEnum.Team2Score, m_oScoreboard.Team2Score.Text);
            m_oForm.SetItemText(ScoreBannerForm.ItemEnum.Period, m_oScoreboard.PeriodFormatted.Text);
            m_oForm.SetItemText(ScoreBannerForm.ItemEnum.MainClock, m_oScoreboard.MainClockFormatted.Text);
            if (m_oScoreboard.TimeoutType.Data == MultisportScoreboardPro.TimeoutTypeEnum.None)
            {
                m_oForm.SetItemText(ScoreBannerForm.ItemEnum.Timeouts, "");
            }
            else
            {
                m_oForm.SetItemText(ScoreBannerForm.ItemEnum.Timeouts, "Timeout " + m_oScoreboard.TimeoutTimeFormatted.Text);
            }
        }

        private void m_oScoreboard_OptionsChanged(MultisportScoreboardPro sender)
        {
            ApplyOptions(m_oScoreboard.Options);
        }

        private void Source_TextChanged(IStringSource sender, string NewText)
        {
            UpdateValues();
        }

        private void MainClockSource_DataChanged(SourceGeneric<MultisportScoreboardPro.MainClockSourceEnum> sender, MultisportScoreboardPro.MainClockSourceEnum NewData)
        {
            UpdateValues();
        }

        private void TimeoutType_DataChanged(SourceGeneric<MultisportScoreboardPro.TimeoutTypeEnum> sender, MultisportScoreboardPro.TimeoutTypeEnum NewData)
        {
            UpdateValues();
        }

        #endregion
    }
}
