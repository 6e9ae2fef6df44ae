using MD.NumberComponents;
using MD.OptionsModular;
using MD.StringComponents;

namespace Multisport_Scoreboard_Pro
{
    /// <summary>
    /// The period as the screens show it: the overtime period indicator while the period is past
    /// the regular periods of a game and an indicator is set, otherwise the period number. It
    /// follows the period and both options.
    /// </summary>
    internal class PeriodStringSource : IStringSource
    {
        public event TextChangedEventHandler TextChanged;

        private readonly NumberSource m_oPeriod;
        private readonly IntegerOption m_oNumberOfRegularPeriodsInGame;
        private readonly StringOption m_oOvertimePeriodIndicator;
        private string m_sText;

        public PeriodStringSource(NumberSource ThePeriod, IntegerOption TheNumberOfRegularPeriodsInGame, StringOption TheOvertimePeriodIndicator)
        {
            m_oPeriod = ThePeriod;
            m_oNumberOfRegularPeriodsInGame = TheNumberOfRegularPeriodsInGame;
            m_oOvertimePeriodIndicator = TheOvertimePeriodIndicator;
            m_sText = FormatPeriod();
            m_oPeriod.TextChanged += (sender, NewText) => UpdateText();
            m_oNumberOfRegularPeriodsInGame.ValueChanged += (sender, NewValue) => UpdateText();
            m_oOvertimePeriodIndicator.ValueChanged += (sender, NewValue) => UpdateText();
        }

        public string Text
        {
            get
            {
                return m_sText;
            }
        }

        private string FormatPeriod()
        {
            if (m_oPeriod.Value > m_oNumberOfRegularPeriodsInGame.Value && !string.IsNullOrEmpty(m_oOvertimePeriodIndicator.Value))
            {
                return m_oOvertimePeriodIndicator.Value;
            }
            return m_oPeriod.Text;
        }

        private void UpdateText()
        {
            string NewText = FormatPeriod();
            if (NewText == m_sText)
            {
                return;
            }
            m_sText = NewText;
            TextChanged?.Invoke(this, NewText);
        }
    }
}
