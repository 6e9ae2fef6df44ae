/*
 * Edits a time option as whole hours, whole minutes and seconds in separate number boxes, with an
 * optional button that blanks them. The Time setter splits a TimeSpan across the boxes and the
 * getter adds them back up, so what the option receives is always read from the boxes after
 * clamping and rounding. Writes to the option are held back while the setter fills the boxes and
 * while the designer initialises the control, then made once. Any later change in a box writes the
 * whole time again. MaxHours above zero switches both the split and the layout to three boxes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MD.Options
{
    /// <summary>
    /// A label and number boxes for hours, minutes and seconds. The hours box shows only when
    /// MaxHours is above zero; without it the minutes carry the whole hours. Bound to a time
    /// option, the time is kept within the boxes' ranges.
    /// </summary>
    public class TimeSelect2 : OptionSelectBase<TimeSpan>, ISupportInitialize
    {
        #region "Fields"

        private readonly Label m_oLabel = new Label();
        private readonly NumericUpDown m_oHours = new NumericUpDown();
        private readonly NumericUpDown m_oMinutes = new NumericUpDown();
        private readonly NumericUpDown m_oSeconds = new NumericUpDown();
        private readonly Button m_oClearButton = new Button();
        private long m_lLabelWidth = 100;
        private long m_lBoxWidthHours = 30;
        private long m_lBoxWidthMinutes = 25;
        private long m_lBoxWidthSeconds = 25;
        /// <summary>
        /// Added, with 20 more pixels, to each box's own width in OnLayout.
        /// </summary>
        private int m_iButtonWidth = 20;
        private bool m_bButtonWidthAutoSize;
        private bool m_bCanClear;
        /// <summary>
        /// Set only through IsEmpty while CanClear is true; cleared again by any time set or box
        /// change.
        /// </summary>
        private bool m_bIsEmpty;
        private bool m_bInitializing;
        /// <summary>
        /// True while the Time setter fills the boxes, so their ValueChanged events don't each
        /// write a partly set time.
        /// </summary>
        private bool m_bShowing;
        private bool m_bShowClearButton;

        #endregion
        #region "Creation"

        public TimeSelect2()
        {
            m_oLabel.TextAlign = ContentAlignment.MiddleLeft;
            m_oHours.Visible = false;
            // A maximum of 0 means no hours: HasHours is false, so the minutes take the whole
            // hours.
            m_oHours.Maximum = 0;
            m_oMinutes.Maximum = 59;
            m_oSeconds.Maximum = 59;
            m_oHours.ValueChanged += Box_ValueChanged;
            m_oMinutes.ValueChanged += Box_ValueChanged;
            m_oSeconds.ValueChanged += Box_ValueChanged;
            m_oClearButton.Text = "X";
            // Kept out of the tab order so tabbing goes from box to box.
            m_oClearButton.TabStop = false;
            m_oClearButton.Visible = false;
            m_oClearButton.Click += m_oClearButton_Click;
            Controls.Add(m_oLabel);
            Controls.Add(m_oHours);
            Controls.Add(m_oMinutes);
            Controls.Add(m_oSeconds);
            Controls.Add(m_oClearButton);
            Size = new Size(270, 20);
        }

        public void BeginInit()
        {
            // The designer calls this before it sets the properties, so ranges may still be
            // missing while values arrive.
            m_bInitializing = true;
        }

        public void EndInit()
        {
            m_bInitializing = false;
            // Sets the boxes' time again now that the ranges are known, clamping it into them and
            // writing it to the option once.
            Time = Time;
        }

        #endregion
        #region "Properties"

        public string TimeLabel
        {
            get
            {
                return m_oLabel.Text;
            }
            set
            {
                m_oLabel.Text = value;
            }
        }

        public Font LabelFont
        {
            get
            {
                return m_oLabel.Font;
            }
            set
            {
                m_oLabel.Font = value;
            }
        }

        public Font TimeFont
        {
            get
            {
                // The minutes box's font stands for all three.
                return m_oMinutes.Font;
            }
            set
            {
                m_oHours.Font = value;
                m_oMinutes.Font = value;
                m_oSeconds.Font = value;
            }
        }

        /// <summary>
        /// The time shown. Setting it writes it to the bound option.
        /// </summary>
        public TimeSpan Time
        {
            get
            {
                double dSeconds = (double)m_oHours.Value * 3600 + (double)m_oMinutes.Value * 60 + (double)m_oSeconds.Value;
                // E.g. 1 hour, 2 minutes and 3.5 seconds give 3723.5 seconds, or 37,235,000,000
                // ticks; rounding to a whole tick absorbs double error.
                return TimeSpan.FromTicks((long)Math.Round(dSeconds * TimeSpan.TicksPerSecond));
            }
            set
            {
                m_bShowing = true;
                // Any time set ends the empty state.
                m_bIsEmpty = false;
                double dTotal = value.TotalSeconds;
                // E.g. 5025 seconds gives 1 hour, 23 minutes and 45 seconds with hours. Without
                // hours it gives 83 minutes, which the default minute maximum of 59 then cuts to
                // 59.
                decimal dHours = HasHours ? (decimal)Math.Floor(dTotal / 3600) : 0;
                dTotal -= (double)dHours * 3600;
                decimal dMinutes = (decimal)Math.Floor(dTotal / 60);
                dTotal -= (double)dMinutes * 60;
                SetBoxValue(m_oHours, dHours);
                SetBoxValue(m_oMinutes, dMinutes);
                // Seconds are rounded to the shown decimals, e.g. 44.6 becomes 45 with none; a
                // result above MaxSeconds is then cut to it.
                SetBoxValue(m_oSeconds, Math.Round((decimal)dTotal, m_oSeconds.DecimalPlaces));
                m_bShowing = false;
                // Writes the time read back from the boxes, which may differ from the value given
                // once clamped or rounded.
                WriteTime();
            }
        }

        public bool IsEmpty
        {
            get
            {
                return m_bIsEmpty;
            }
            set
            {
                // Refused unless CanClear is set; setting it false only clears the flag and does
                // not refill the boxes.
                m_bIsEmpty = value && m_bCanClear;
                if (m_bIsEmpty)
                {
                    // Only the text is blanked; the boxes' Value properties are not changed here.
                    m_oHours.Text = "";
                    m_oMinutes.Text = "";
                    m_oSeconds.Text = "";
                }
            }
        }

        public bool CanClear
        {
            get
            {
                return m_bCanClear;
            }
            set
            {
                m_bCanClear = value;
            }
        }

        public bool ShowClearButton
        {
            get
            {
                return m_bShowClearButton;
            }
            set
            {
                m_bShowClearButton = value;
                // The button only sets IsEmpty, so it has no effect unless CanClear is also set.
                m_oClearButton.Visible = value;
                PerformLayout();
            }
        }

        public long MinHours
        {
            get
            {
                return (long)m_oHours.Minimum;
            }
            set
            {
                m_oHours.Minimum = value;
            }
        }

        public long MaxHours
        {
            get
            {
                return (long)m_oHours.Maximum;
            }
            set
            {
                m_oHours.Maximum = value;
                // Changing this also changes HasHours, and so how the Time setter splits a time.
                m_oHours.Visible = value > 0;
                PerformLayout();
            }
        }

        public long MinMinutes
        {
            get
            {
                return (long)m_oMinutes.Minimum;
            }
            set
            {
                m_oMinutes.Minimum = value;
            }
        }

        public long MaxMinutes
        {
            get
            {
                return (long)m_oMinutes.Maximum;
            }
            set
            {
                m_oMinutes.Maximum = value;
            }
        }

        public decimal MinSeconds
        {
            get
            {
                return m_oSeconds.Minimum;
            }
            set
            {
                m_oSeconds.Minimum = value;
            }
        }

        public decimal MaxSeconds
        {
            get
            {
                return m_oSeconds.Maximum;
            }
            set
            {
                m_oSeconds.Maximum = value;
            }
        }

        public int SecondsDecimals
        {
            get
            {
                return m_oSeconds.DecimalPlaces;
            }
            set
            {
                m_oSeconds.DecimalPlaces = value;
                // The arrows step by the last shown digit, e.g. 2 decimals step by 0.01; no
                // decimals step by 1.
                m_oSeconds.Increment = value > 0 ? (decimal)Math.Pow(10, -value) : 1;
            }
        }

        public long LabelWidth
        {
            get
            {
                return m_lLabelWidth;
            }
            set
            {
                m_lLabelWidth = value;
                PerformLayout();
            }
        }

        public long BoxWidthHours
        {
            get
            {
                return m_lBoxWidthHours;
            }
            set
            {
                m_lBoxWidthHours = value;
                PerformLayout();
            }
        }

        public long BoxWidthMinutes
        {
            get
            {
                return m_lBoxWidthMinutes;
            }
            set
            {
                m_lBoxWidthMinutes = value;
                PerformLayout();
            }
        }

        public long BoxWidthSeconds
        {
            get
            {
                return m_lBoxWidthSeconds;
            }
            set
            {
                m_lBoxWidthSeconds = value;
                PerformLayout();
            }
        }

        /// <summary>
        /// The width given to each box's up and down buttons.
        /// </summary>
        public int ButtonWidth
        {
            get
            {
                return m_iButtonWidth;
            }
            set
            {
                m_iButtonWidth = value;
                PerformLayout();
            }
        }

        /// <summary>
        /// When set, the boxes share the width left after the label.
        /// </summary>
        public bool ButtonWidthAutoSize
        {
            get
            {
                return m_bButtonWidthAutoSize;
            }
            set
            {
                m_bButtonWidthAutoSize = value;
                PerformLayout();
            }
        }

        private bool HasHours
        {
            get
            {
                // Decided by the range, not by Visible, though MaxHours sets both together.
                return m_oHours.Maximum > 0;
            }
        }

        #endregion
        #region "Events"

        /// <summary>
        /// While the designer initialises the control the ranges may not be set yet, so values
        /// are only kept within them afterwards.
        /// </summary>
        private void SetBoxValue(NumericUpDown TheBox, decimal TheValue)
        {
            if (!m_bInitializing)
            {
                // E.g. 83 minutes with a maximum of 59 becomes 59.
                TheValue = Math.Max(TheBox.Minimum, Math.Min(TheBox.Maximum, TheValue));
            }
            else if (TheValue > TheBox.Maximum || TheValue < TheBox.Minimum)
            {
                // During initialisation an out-of-range value is dropped, and the box keeps what
                // it had.
                return;
            }
            TheBox.Value = TheValue;
        }

        private void WriteTime()
        {
            if (!m_bShowing && !m_bInitializing)
            {
                WriteOption(Time);
            }
        }

        private void Box_ValueChanged(object sender, EventArgs e)
        {
            // Any box change ends the empty state and writes the time, unless the setter or
            // initialisation holds it back.
            m_bIsEmpty = false;
            WriteTime();
        }

        private void m_oClearButton_Click(object sender, EventArgs e)
        {
            IsEmpty = true;
        }

        protected override bool IsShowing(TimeSpan TheValue)
        {
            // Compares the time read from the boxes, so a value that was clamped or rounded is not
            // counted as showing.
            return Time == TheValue;
        }

        protected override void ShowValue(TimeSpan TheValue)
        {
            // Goes through the setter, so the shown time, after clamping, is written back to the
            // option.
            Time = TheValue;
        }

        #endregion
        #region "Layout"

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int iLeft = (int)m_lLabelWidth;
            int iClearWidth = m_bShowClearButton ? 20 : 0;
            // Each box is its BoxWidth plus ButtonWidth plus 20 pixels; e.g. the default minutes
            // box is 25 + 20 + 20 = 65.
            int iExtra = m_iButtonWidth + 20;
            int iHours = HasHours ? (int)m_lBoxWidthHours + iExtra : 0;
            int iMinutes = (int)m_lBoxWidthMinutes + iExtra;
            int iSeconds = (int)m_lBoxWidthSeconds + iExtra;
            if (m_bButtonWidthAutoSize)
            {
                int iBoxCount = HasHours ? 3 : 2;
                // E.g. with Width 270, label 100, no hours and no clear button, each box gets (170
                // / 2) - 5 = 80.
                int iEach = Math.Max((Width - iLeft - iClearWidth) / iBoxCount - 5, 1);
                iHours = HasHours ? iEach : 0;
                iMinutes = iEach;
                iSeconds = iEach;
            }
            m_oLabel.SetBounds(0, 0, iLeft, Height);
            m_oHours.SetBounds(iLeft, 0, iHours, Height);
            // Boxes are 5 pixels apart; with no hours, the minutes start right after the label and
            // the hidden hours box gets zero width.
            iLeft += HasHours ? iHours + 5 : 0;
            m_oMinutes.SetBounds(iLeft, 0, iMinutes, Height);
            iLeft += iMinutes + 5;
            m_oSeconds.SetBounds(iLeft, 0, iSeconds, Height);
            // With the defaults, minutes sit at 100 and seconds at 170, each 65 wide, so the clear
            // button sits at 235.
            m_oClearButton.SetBounds(iLeft + iSeconds, 0, 20, Height);
        }

        #endregion
    }
}
