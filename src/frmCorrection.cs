using System;
using System.Drawing;
using System.Windows.Forms;

namespace Multisport_Scoreboard_Pro
{
    /// <summary>
    /// The correction screen: sets both scores, both teams' fouls, the period and the period
    /// time. Only the values the operator changed are applied on OK, so a clock that ran on while
    /// the screen was open keeps its time unless the time was corrected.
    /// </summary>
    internal class frmCorrection : Form
    {
        #region "Fields"

        private MultisportScoreboardPro m_oScoreboard;

        private NumericUpDown nudTeam1Score;
        private NumericUpDown nudTeam2Score;
        private NumericUpDown nudTeam1Fouls;
        private NumericUpDown nudTeam2Fouls;
        private NumericUpDown nudPeriod;
        private NumericUpDown nudPeriodTimeMinutes;
        private NumericUpDown nudPeriodTimeSeconds;

        private TableLayoutPanel m_oLayout;

        #endregion
        #region "Creation"

        public frmCorrection(MultisportScoreboardPro TheScoreboard)
        {
            m_oScoreboard = TheScoreboard;
            var TheOptions = TheScoreboard.Options;

            Text = "Correction";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Padding = new Padding(10);

            m_oLayout = new TableLayoutPanel();
            m_oLayout.AutoSize = true;
            m_oLayout.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            m_oLayout.ColumnCount = 3;
            m_oLayout.Dock = DockStyle.Fill;

            nudTeam1Score = AddNumberRow(TheOptions.Team1.Name.Value + " " + TheOptions.TextScore.Value + ":", 999, m_oScoreboard.Team1Score.Value);
            nudTeam2Score = AddNumberRow(TheOptions.Team2.Name.Value + " " + TheOptions.TextScore.Value + ":", 999, m_oScoreboard.Team2Score.Value);
            nudTeam1Fouls = AddNumberRow(TheOptions.Team1.Name.Value + " " + TheOptions.TextFouls.Value + ":", 99, m_oScoreboard.Team1Fouls.Value);
            nudTeam2Fouls = AddNumberRow(TheOptions.Team2.Name.Value + " " + TheOptions.TextFouls.Value + ":", 99, m_oScoreboard.Team2Fouls.Value);
            nudPeriod = AddNumberRow(TheOptions.TextPeriod.Value + ":", 99, m_oScoreboard.Period.Value);

            // Period time as minutes and seconds, rounded as the screens show it
            long TheSeconds = Math.Max(0L, MD.TimeComponents.TimeKeeperStringSource.WholeSeconds(m_oScoreboard.PeriodTime));
            nudPeriodTimeMinutes = AddNumberRow("Period time (minutes : seconds):", 999, TheSeconds / 60);
            nudPeriodTimeSeconds = CreateNumber(59, TheSeconds % 60);
            m_oLayout.Controls.Add(nudPeriodTimeSeconds, 2, m_oLayout.RowCount - 1);

            // OK and Cancel
            var TheButtons = new FlowLayoutPanel();
            TheButtons.AutoSize = true;
            TheButtons.FlowDirection = FlowDirection.RightToLeft;
            TheButtons.Dock = DockStyle.Fill;
            var btnCancel = new Button();
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            var btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Click += btnOK_Click;
            TheButtons.Controls.Add(btnCancel);
            TheButtons.Controls.Add(btnOK);
            m_oLayout.RowCount += 1;
            m_oLayout.Controls.Add(TheButtons, 0, m_oLayout.RowCount - 1);
            m_oLayout.SetColumnSpan(TheButtons, 3);

            AcceptButton = btnOK;
            CancelButton = btnCancel;
            Controls.Add(m_oLayout);

            // Unused fields are left out
            SetRowVisible(nudTeam1Fouls, TheOptions.UseFouls.Value);
            SetRowVisible(nudTeam2Fouls, TheOptions.UseFouls.Value);
            SetRowVisible(nudPeriod, TheOptions.UsePeriod.Value);
        }

        private NumericUpDown AddNumberRow(string TheLabelText, int TheMaximum, long TheValue)
        {
            var TheLabel = new Label();
            TheLabel.Text = TheLabelText;
            TheLabel.AutoSize = true;
            TheLabel.Anchor = AnchorStyles.Left;
            var TheNumber = CreateNumber(TheMaximum, TheValue);
            m_oLayout.RowCount += 1;
            m_oLayout.Controls.Add(TheLabel, 0, m_oLayout.RowCount - 1);
            m_oLayout.Controls.Add(TheNumber, 1, m_oLayout.RowCount - 1);
            return TheNumber;
        }

        private static NumericUpDown CreateNumber(int TheMaximum, long TheValue)
        {
            var TheNumber = new NumericUpDown();
            TheNumber.Minimum = 0;
            TheNumber.Maximum = TheMaximum;
            TheNumber.Value = Math.Max(0L, Math.Min(TheMaximum, TheValue));
            TheNumber.Tag = TheNumber.Value;
            TheNumber.Width = 70;
            TheNumber.Enter += Number_Enter;
            return TheNumber;
        }

        /// <summary>
        /// A number is typed over, not beside, its old value: Mono doesn't select the text of
        /// the number that has the focus when the screen opens.
        /// </summary>
        private static void Number_Enter(object sender, EventArgs e)
        {
            var TheNumber = (NumericUpDown)sender;
            TheNumber.Select(0, TheNumber.Text.Length);
        }

        private void SetRowVisible(NumericUpDown TheNumber, bool TheVisible)
        {
            TheNumber.Visible = TheVisible;
            var TheLabel = m_oLayout.GetControlFromPosition(0, m_oLayout.GetRow(TheNumber));
            if (TheLabel != null)
                TheLabel.Visible = TheVisible;
        }

        #endregion
        #region "Apply"

        private void btnOK_Click(object sender, EventArgs e)
        {
            ApplyValues();
        }

        /// <summary>
        /// Applies the changed values through the scoreboard's controllers.
        /// </summary>
        private void ApplyValues()
        {
            ApplyNumber(nudTeam1Score, m_oScoreboard.Team1ScoreController);
            ApplyNumber(nudTeam2Score, m_oScoreboard.Team2ScoreController);
            ApplyNumber(nudTeam1Fouls, m_oScoreboard.Team1FoulsController);
            ApplyNumber(nudTeam2Fouls, m_oScoreboard.Team2FoulsController);
            ApplyNumber(nudPeriod, m_oScoreboard.PeriodController);
            if (IsChanged(nudPeriodTimeMinutes) || IsChanged(nudPeriodTimeSeconds))
                m_oScoreboard.PeriodTimeController.SetTime(new TimeSpan(0, (int)NumberValue(nudPeriodTimeMinutes), (int)NumberValue(nudPeriodTimeSeconds)));
        }

        private static void ApplyNumber(NumericUpDown TheNumber, MD.NumberComponents.NumberController TheController)
        {
            if (IsChanged(TheNumber))
                TheController.SetValue((long)NumberValue(TheNumber));
        }

        /// <summary>
        /// The value the number started with is kept in its Tag.
        /// </summary>
        private static bool IsChanged(NumericUpDown TheNumber)
        {
            return NumberValue(TheNumber) != (decimal)TheNumber.Tag;
        }

        /// <summary>
        /// The number as typed. Mono doesn't count the first edit of a number whose value was set
        /// without changing its text, so Value can miss a typed digit; the text is read instead.
        /// </summary>
        private static decimal NumberValue(NumericUpDown TheNumber)
        {
            decimal TheValue;
            if (!decimal.TryParse(TheNumber.Text, out TheValue))
                return TheNumber.Value;
            return Math.Max(TheNumber.Minimum, Math.Min(TheNumber.Maximum, Math.Truncate(TheValue)));
        }

        #endregion
    }
}
