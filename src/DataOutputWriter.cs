/*
 * Keeps a text file in step with the scoreboard by rewriting it in full whenever a watched value
 * or the options change. The constructor attaches one handler each to the options, the score, foul
 * and period numbers, the three formatted clocks, the main clock source and possession, then
 * writes once. Every handler just calls WriteValues. WriteValues rebuilds the text with
 * GetValuesText and writes it only when the file or the text differs from the last successful
 * write, which the two "written" fields remember. Dispose detaches the same handlers.
 */
using System;
using System.IO;
using System.Text;
using MD.PossessionComponents;
using MD.ScoreboardComponentsGeneric;
using MD.StringComponents;

namespace Multisport_Scoreboard_Pro
{
    /// <summary>
    /// While the options' data output is enabled, keeps the file it names holding the scoreboard's
    /// current values, one Name=Value line each, and writes it again whenever one of them changes.
    /// Enabling it is licensed in the options dialog; nothing here turns it on. A file that can't
    /// be written is noted in the notices log, once until a write succeeds again.
    /// </summary>
    internal class DataOutputWriter : IDisposable
    {
        #region "Fields"

        /// <summary>
        /// Set to null by Dispose, so a second Dispose returns early.
        /// </summary>
        private MultisportScoreboardPro m_oScoreboard;
        /// <summary>
        /// The file and text of the last successful write. An empty file name makes the next
        /// enabled call write even when the text is unchanged.
        /// </summary>
        private string m_sWrittenFile = "";
        private string m_sWrittenText = "";
        /// <summary>
        /// The last failure logged. It is cleared on success, so the same failure after a good
        /// write is logged again.
        /// </summary>
        private string m_sNotedError = "";

        #endregion
        #region "Creation"

        /// <summary>
        /// Follows the scoreboard's values and options, and writes the file at once when enabled.
        /// </summary>
        public DataOutputWriter(MultisportScoreboardPro TheScoreboard)
        {
            m_oScoreboard = TheScoreboard;
            m_oScoreboard.OptionsChanged += m_oScoreboard_OptionsChanged;
            m_oScoreboard.Team1Score.ValueChanged += Number_ValueChanged;
            m_oScoreboard.Team2Score.ValueChanged += Number_ValueChanged;
            m_oScoreboard.Team1Fouls.ValueChanged += Number_ValueChanged;
            m_oScoreboard.Team2Fouls.ValueChanged += Number_ValueChanged;
            m_oScoreboard.Period.ValueChanged += Number_ValueChanged;
            m_oScoreboard.PeriodTimeFormatted.TextChanged += Clock_TextChanged;
            m_oScoreboard.TimeoutTimeFormatted.TextChanged += Clock_TextChanged;
            m_oScoreboard.TimeOfDay.TextChanged += Clock_TextChanged;
            m_oScoreboard.MainClockSource.DataChanged += MainClockSource_DataChanged;
            m_oScoreboard.GamePossession.ValueChanged += GamePossession_ValueChanged;
            // Writes now rather than waiting for the first change; it does nothing while the
            // option is off.
            WriteValues();
        }

        public void Dispose()
        {
            if (m_oScoreboard == null)
            {
                return;
            }
            m_oScoreboard.OptionsChanged -= m_oScoreboard_OptionsChanged;
            m_oScoreboard.Team1Score.ValueChanged -= Number_ValueChanged;
            m_oScoreboard.Team2Score.ValueChanged -= Number_ValueChanged;
            m_oScoreboard.Team1Fouls.ValueChanged -= Number_ValueChanged;
            m_oScoreboard.Team2Fouls.ValueChanged -= Number_ValueChanged;
            m_oScoreboard.Period.ValueChanged -= Number_ValueChanged;
            m_oScoreboard.PeriodTimeFormatted.TextChanged -= Clock_TextChanged;
            m_oScoreboard.TimeoutTimeFormatted.TextChanged -= Clock_TextChanged;
            m_oScoreboard.TimeOfDay.TextChanged -= Clock_TextChanged;
            m_oScoreboard.MainClockSource.DataChanged -= MainClockSource_DataChanged;
            m_oScoreboard.GamePossession.ValueChanged -= GamePossession_ValueChanged;
            // After this no handler is attached, so WriteValues is no longer reached.
            m_oScoreboard = null;
        }

        #endregion
        #region "Writing"

        /// <summary>
        /// Writes the values when enabled and a file is named, unless that file already holds them.
        /// </summary>
        private void WriteValues()
        {
            var TheOption = m_oScoreboard.Options.DataOutput;
            // A null file name counts as none named.
            string sFile = TheOption.FileName.Value ?? "";
            if (!TheOption.Enabled.Value || sFile.Length == 0)
            {
                // Forgetting the file means that turning the output back on rewrites it, even with
                // the same text.
                m_sWrittenFile = "";
                return;
            }
            string sText = GetValuesText();
            // Clocks such as the time of day fire on every tick; when none of the written values
            // changed, the rebuilt text is identical and the disk is not touched.
            if (sFile == m_sWrittenFile && sText == m_sWrittenText)
            {
                return;
            }
            try
            {
                // Replaces the whole file rather than appending to it.
                File.WriteAllText(sFile, sText);
                m_sWrittenFile = sFile;
                m_sWrittenText = sText;
                m_sNotedError = "";
            }
            catch (Exception ex)
            {
                // Clearing the file name makes the next event retry, even when the text has not
                // changed.
                m_sWrittenFile = "";
                // Because the exception text is part of the message, the same file failing for a
                // new reason is logged again.
                string sError = "Data output: the file \"" + sFile + "\" can't be written (" + ex.Message + ").";
                if (sError != m_sNotedError)
                {
                    m_sNotedError = sError;
                    m_oScoreboard.NoticeLogger.AddNotice(sError);
                }
            }
        }

        /// <summary>
        /// Nine lines in a fixed order, for example "Team1Score=12". Team names come from the
        /// options and counts from their displayed Text. A null value leaves the part after '='
        /// empty.
        /// </summary>
        private string GetValuesText()
        {
            var TheText = new StringBuilder();
            AddLine(TheText, "Team1Name", m_oScoreboard.Options.Team1.Name.Value);
            AddLine(TheText, "Team2Name", m_oScoreboard.Options.Team2.Name.Value);
            AddLine(TheText, "Team1Score", m_oScoreboard.Team1Score.Text);
            AddLine(TheText, "Team2Score", m_oScoreboard.Team2Score.Text);
            AddLine(TheText, "Team1Fouls", m_oScoreboard.Team1Fouls.Text);
            AddLine(TheText, "Team2Fouls", m_oScoreboard.Team2Fouls.Text);
            AddLine(TheText, "Period", m_oScoreboard.Period.Text);
            AddLine(TheText, "MainClock", m_oScoreboard.MainClockFormatted.Text);
            // The enum's ToString gives the member's name.
            AddLine(TheText, "Possession", m_oScoreboard.GamePossession.Value.ToString());
            return TheText.ToString();
        }

        private static void AddLine(StringBuilder TheText, string TheName, string TheValue)
        {
            TheText.Append(TheName).Append('=').Append(TheValue).Append(Environment.NewLine);
        }

        #endregion
        #region "Events"

        /// <summary>
        /// Every handler ignores its arguments and rebuilds the whole text.
        /// </summary>
        private void m_oScoreboard_OptionsChanged(MultisportScoreboardPro sender)
        {
            WriteValues();
        }

        private void Number_ValueChanged(MD.NumberComponents.NumberSource sender, long NewValue)
        {
            WriteValues();
        }

        private void Clock_TextChanged(IStringSource sender, string NewText)
        {
            WriteValues();
        }

        private void MainClockSource_DataChanged(SourceGeneric<MultisportScoreboardPro.MainClockSourceEnum> sender, MultisportScoreboardPro.MainClockSourceEnum NewData)
        {
            WriteValues();
        }

        private void GamePossession_ValueChanged(Possession sender, Possession.PossessionEnum NewValue)
        {
            WriteValues();
        }

        #endregion
    }
}
