/*
 * Edits a whole-number option through a NumericUpDown, with an optional clear button that blanks
 * the box. The box's own Value is the number; m_bIsEmpty only records that its text has been
 * blanked, and any value change clears it. Changes in the box write the option through
 * m_oBox_ValueChanged, except between BeginInit and EndInit. In that span Value is also not
 * clamped, so designer code may set Value before Minimum and Maximum. Minimum, Maximum and the
 * other box settings pass straight through to the box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace MD.Options
{
    /// <summary>
    /// A number box with up and down buttons, and a clear button where the number may be left
    /// empty. Bound to an integer option, the value is kept within Minimum and Maximum.
    /// </summary>
    public class NumberSelect : OptionSelectBase<int>, ISupportInitialize
    {
        #region "Fields"

        private readonly NumericUpDown m_oBox = new NumericUpDown();
        private readonly Button m_oClearButton = new Button();
        private int m_iBoxWidth = 40;
        private int m_iButtonWidth = 20;
        private bool m_bButtonWidthAutoSize;
        /// <summary>
        /// IsEmpty can become true only while this is set.
        /// </summary>
        private bool m_bCanClear;
        /// <summary>
        /// While this is true, ValueString returns an empty string, but the box's Value and the
        /// option keep the last number.
        /// </summary>
        private bool m_bIsEmpty;
        private bool m_bInitializing;
        private bool m_bShowClearButton;
        /// <summary>
        /// The alignment that was asked for; under Mono the box may be given a different one.
        /// </summary>
        private HorizontalAlignment m_lTextAlign = HorizontalAlignment.Left;

        #endregion
        #region "Creation"

        public NumberSelect()
        {
            m_oBox.ValueChanged += m_oBox_ValueChanged;
            m_oClearButton.Text = "X";
            m_oClearButton.TabStop = false;
            // Hidden until ShowClearButton is set, and OnLayout leaves room for it only then.
            m_oClearButton.Visible = false;
            m_oClearButton.Click += m_oClearButton_Click;
            Controls.Add(m_oBox);
            Controls.Add(m_oClearButton);
            Size = new Size(65, 20);
        }

        public void BeginInit()
        {
            m_bInitializing = true;
            ((ISupportInitialize)m_oBox).BeginInit();
        }

        public void EndInit()
        {
            ((ISupportInitialize)m_oBox).EndInit();
            // The flag is cleared only after the box has ended its own initialization, so a
            // ValueChanged the box raises there still finds it set and writes nothing to the
            // option.
            m_bInitializing = false;
        }

        #endregion
        #region "Properties"

        public decimal Value
        {
            get
            {
                return m_oBox.Value;
            }
            set
            {
                if (!m_bInitializing)
                {
                    // NumericUpDown throws for a Value outside its range, so outside
                    // initialization the value is clamped first: with Minimum 0 and Maximum 99,
                    // 150 becomes 99. During initialization the range may not be set yet, so the
                    // value passes unchanged.
                    value = Math.Max(m_oBox.Minimum, Math.Min(m_oBox.Maximum, value));
                }
                bool bWasEmpty = m_bIsEmpty;
                m_bIsEmpty = false;
                m_oBox.Value = value;
                if (bWasEmpty)
                {
                    // Coming out of the empty state, the box's Value may not change at all, and
                    // then nothing redraws its text. Writing the text directly brings the number
                    // back; for example, 5 with two decimal places shows as 5.00 in the current
                    // culture.
                    m_oBox.Text = m_oBox.Value.ToString("F" + m_oBox.DecimalPlaces, CultureInfo.CurrentCulture);
                }
            }
        }

        /// <summary>
        /// The value as text; empty when the number is empty.
        /// </summary>
        public string ValueString
        {
            get
            {
                // The invariant culture keeps the text the same in every locale, such as 1.5 and
                // never 1,5, and the setter parses it the same way.
                return m_bIsEmpty ? "" : m_oBox.Value.ToString(CultureInfo.InvariantCulture);
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    // Without CanClear this leaves the number as it was.
                    IsEmpty = true;
                }
                else
                {
                    // decimal.Parse throws a FormatException for text that is not a number.
                    Value = decimal.Parse(value, CultureInfo.InvariantCulture);
                }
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
                m_bIsEmpty = value && m_bCanClear;
                if (m_bIsEmpty)
                {
                    // Blanking the text does not change the box's Value, so nothing is written to
                    // the option.
                    m_oBox.Text = "";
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
                m_oClearButton.Visible = value;
                // Layout gives the clear button 20 pixels only while it is shown.
                PerformLayout();
            }
        }

        public decimal Minimum
        {
            get
            {
                return m_oBox.Minimum;
            }
            set
            {
                m_oBox.Minimum = value;
            }
        }

        public decimal Maximum
        {
            get
            {
                return m_oBox.Maximum;
            }
            set
            {
                m_oBox.Maximum = value;
            }
        }

        public decimal Increment
        {
            get
            {
                return m_oBox.Increment;
            }
            set
            {
                m_oBox.Increment = value;
            }
        }

        public int DecimalPlaces
        {
            get
            {
                return m_oBox.DecimalPlaces;
            }
            set
            {
                m_oBox.DecimalPlaces = value;
            }
        }

        public bool InterceptArrowKeys
        {
            get
            {
                return m_oBox.InterceptArrowKeys;
            }
            set
            {
                m_oBox.InterceptArrowKeys = value;
            }
        }

        public bool ReadOnly
        {
            get
            {
                return m_oBox.ReadOnly;
            }
            set
            {
                m_oBox.ReadOnly = value;
            }
        }

        /// <summary>
        /// Mono draws right-aligned text under the up and down buttons, so the number is shown
        /// left-aligned there; the setting itself is kept.
        /// </summary>
        public HorizontalAlignment TextAlign
        {
            get
            {
                return m_lTextAlign;
            }
            set
            {
                m_lTextAlign = value;
                // Type.GetType returns null when no Mono.Runtime type exists, so outside Mono the
                // setting goes to the box unchanged.
                m_oBox.TextAlign = value == HorizontalAlignment.Right && Type.GetType("Mono.Runtime") != null ? HorizontalAlignment.Left : value;
            }
        }

        public Font BoxFont
        {
            get
            {
                return m_oBox.Font;
            }
            set
            {
                m_oBox.Font = value;
            }
        }

        /// <summary>
        /// The width of the number's text; the up and down buttons come on top of it.
        /// </summary>
        public int BoxWidth
        {
            get
            {
                return m_iBoxWidth;
            }
            set
            {
                m_iBoxWidth = value;
                PerformLayout();
            }
        }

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
        /// When set, the up and down buttons take the width the box itself gives them.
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

        #endregion
        #region "Events"

        /// <summary>
        /// A value outside Minimum and Maximum is shown at the nearest end and that is written
        /// back, so the option always holds what the box shows.
        /// </summary>
        protected override void ShowValue(int TheValue)
        {
            Value = TheValue;
            // For example, with Maximum 10 and an option value of 25, the box shows 10. If the box
            // already showed 10, its ValueChanged does not fire, so this explicit write is what
            // brings the option down to 10. The cast to int drops any fractional part.
            WriteOption((int)m_oBox.Value);
        }

        private void m_oBox_ValueChanged(object sender, EventArgs e)
        {
            // Any change of the box's value, by its buttons, by typing or by code, ends the empty
            // state.
            m_bIsEmpty = false;
            if (!m_bInitializing)
            {
                // Values set during initialization are not written, so designer settings do not
                // overwrite a bound option.
                WriteOption((int)m_oBox.Value);
            }
        }

        private void m_oClearButton_Click(object sender, EventArgs e)
        {
            IsEmpty = true;
        }

        protected override bool IsShowing(int TheValue)
        {
            // An empty box still counts as showing its last number, since only Value is compared.
            return m_oBox.Value == TheValue;
        }

        #endregion
        #region "Layout"

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int iClearWidth = m_bShowClearButton ? 20 : 0;
            // Without auto size the box gets BoxWidth plus ButtonWidth, 40 + 20 = 60 by default.
            // With auto size the box fills the width less the clear button, so a 65-wide control
            // with the button shown gives the box 45 pixels and puts the button at x 45.
            int iBoxWidth = m_bButtonWidthAutoSize ? Math.Max(Width - iClearWidth, 1) : m_iBoxWidth + m_iButtonWidth;
            m_oBox.SetBounds(0, 0, iBoxWidth, Height);
            // The clear button is placed right after the box even while it is hidden.
            m_oClearButton.SetBounds(iBoxWidth, 0, 20, Height);
        }

        #endregion
    }
}
