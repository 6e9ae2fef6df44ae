/*
 * Edits a key debounce option: its Enabled flag through a check box, and its DuplicateKeyDelay (a
 * TimeSpan) through a numeric box in seconds with two decimals. Setting Options moves the handlers
 * from the old option's two sub-options to the new one's and fills the controls. A change to
 * either sub-option refills both controls through ShowOptions. User edits write straight back with
 * no guard flag, so when filling changes a control, its change event writes the shown value to the
 * option. The delay box is enabled only while the check box is ticked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MD.OptionsModular;

namespace MD.OptionsModularUI
{
    /// <summary>
    /// A check box that turns key debouncing on and the delay, in seconds, within which a key
    /// pressed again is not taken as a second press. Options is the key debounce option it edits.
    /// </summary>
    public class KeyDebounceSelect : UserControl, IOptionSelect
    {
        #region "Fields"

        private readonly CheckBox m_oEnabled = new CheckBox();
        private readonly NumericUpDown m_oDelay = new NumericUpDown();
        private readonly Label m_oSeconds = new Label();
        /// <summary>
        /// Null until Options is set; while it is set, the two ValueChanged handlers are attached
        /// to its sub-options.
        /// </summary>
        private KeyDebounceOption m_oOptions;

        #endregion
        #region "Creation"

        public KeyDebounceSelect()
        {
            m_oEnabled.Text = "Ignore a key pressed again within:";
            m_oEnabled.CheckedChanged += m_oEnabled_CheckedChanged;
            m_oDelay.DecimalPlaces = 2;
            // The arrows step by 0.05 seconds within the range 0 to 10.
            m_oDelay.Increment = 0.05m;
            m_oDelay.Minimum = 0;
            m_oDelay.Maximum = 10;
            m_oDelay.ValueChanged += m_oDelay_ValueChanged;
            m_oSeconds.Text = "seconds";
            m_oSeconds.TextAlign = ContentAlignment.MiddleLeft;
            Controls.Add(m_oEnabled);
            Controls.Add(m_oDelay);
            Controls.Add(m_oSeconds);
            Size = new Size(267, 38);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Detaches both handlers, so the option keeps no delegate pointing at this
                // disposed control.
                Options = null;
            }
            base.Dispose(disposing);
        }

        #endregion
        #region "Properties"

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public KeyDebounceOption Options
        {
            get
            {
                return m_oOptions;
            }
            set
            {
                // Detaches from the old option first, so that its changes no longer redraw this
                // control.
                if (m_oOptions != null)
                {
                    m_oOptions.Enabled.ValueChanged -= Enabled_ValueChanged;
                    m_oOptions.DuplicateKeyDelay.ValueChanged -= DuplicateKeyDelay_ValueChanged;
                }
                m_oOptions = value;
                if (m_oOptions != null)
                {
                    m_oOptions.Enabled.ValueChanged += Enabled_ValueChanged;
                    m_oOptions.DuplicateKeyDelay.ValueChanged += DuplicateKeyDelay_ValueChanged;
                    // Filling may raise the controls' change events, which write the shown values
                    // to the new option.
                    ShowOptions();
                }
            }
        }

        IBaseOption IOptionSelect.BoundOption
        {
            get
            {
                return m_oOptions;
            }
            set
            {
                Options = (KeyDebounceOption)value;
            }
        }

        #endregion
        #region "Events"

        private void ShowOptions()
        {
            m_oEnabled.Checked = m_oOptions.Enabled.Value;
            // Converts the TimeSpan to decimal seconds, because the NumericUpDown holds a decimal.
            decimal dSeconds = (decimal)m_oOptions.DuplicateKeyDelay.Value.TotalSeconds;
            // Rounded and clamped, because a Value outside Minimum..Maximum throws
            // ArgumentOutOfRangeException. Example: 0.123 s shows 0.12, 12 s shows 10, and a
            // negative delay shows 0.
            m_oDelay.Value = Math.Max(m_oDelay.Minimum, Math.Min(m_oDelay.Maximum, Math.Round(dSeconds, 2)));
            m_oDelay.Enabled = m_oEnabled.Checked;
        }

        private void m_oEnabled_CheckedChanged(object sender, EventArgs e)
        {
            // The delay box follows the tick even while nothing is bound.
            m_oDelay.Enabled = m_oEnabled.Checked;
            if (m_oOptions != null)
            {
                m_oOptions.Enabled.Value = m_oEnabled.Checked;
            }
        }

        private void m_oDelay_ValueChanged(object sender, EventArgs e)
        {
            if (m_oOptions != null)
            {
                // Seconds are turned back into a TimeSpan. Example: 0.25 gives 250 milliseconds.
                m_oOptions.DuplicateKeyDelay.Value = TimeSpan.FromMilliseconds((double)m_oDelay.Value * 1000);
            }
        }

        private void Enabled_ValueChanged(BaseOptionValue<bool> sender, bool NewValue)
        {
            // Either change redraws both controls from the option's current values.
            ShowOptions();
        }

        private void DuplicateKeyDelay_ValueChanged(BaseOptionValue<TimeSpan> sender, TimeSpan NewValue)
        {
            ShowOptions();
        }

        #endregion
        #region "Layout"

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // Two rows of half the height each. Example: a height of 38 gives rows of 19 pixels.
            int iRowHeight = Math.Max(Height / 2, 1);
            m_oEnabled.SetBounds(0, 0, Width, iRowHeight);
            // The delay box is indented 18 pixels under the check box text, and the "seconds"
            // label starts just after it, at 18 + 60 + 4 = 82.
            m_oDelay.SetBounds(18, iRowHeight, 60, iRowHeight);
            m_oSeconds.SetBounds(82, iRowHeight, Math.Max(Width - 82, 1), iRowHeight);
        }

        #endregion
    }
}
