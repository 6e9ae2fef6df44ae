/*
 * Offers the LED digit types from AllowedDigitTypes in a drop-down list under a label and binds
 * the chosen one to an option. The chosen type lives in m_lDigitTypeSetting, not in the list.
 * DigitTypeSetting sets that field first and then the list and the option, and the list's change
 * handler acts only on a type different from the field, so the two never call each other in a
 * loop. FillList rebuilds the list whenever the allowed types change and reselects the stored
 * setting.
 */
using System.Drawing;
using System.Windows.Forms;
using MD.LED;

namespace MD.Options
{
    /// <summary>
    /// A label over a list of the digit types that AllowedDigitTypes names.
    /// </summary>
    public class DigitTypeSelect : OptionSelectBase<LEDTypeEnum>
    {
        #region "Fields"

        private readonly Label m_oLabel = new Label();
        private readonly ComboBox m_oList = new ComboBox();
        private LEDTypeEnum[] m_oAllowedDigitTypes = { LEDTypeEnum.Segments, LEDTypeEnum.SegmentsThicker };
        /// <summary>
        /// Kept apart from the list so the setting survives when FillList clears and refills it,
        /// even if the new allowed types no longer include it.
        /// </summary>
        private LEDTypeEnum m_lDigitTypeSetting = LEDTypeEnum.Segments;
        private long m_lBoxWidth = 120;
        private long m_lDigitSize = 45;

        #endregion
        #region "Creation"

        public DigitTypeSelect()
        {
            m_oList.DropDownStyle = ComboBoxStyle.DropDownList;
            m_oList.SelectedIndexChanged += m_oList_SelectedIndexChanged;
            Controls.Add(m_oLabel);
            Controls.Add(m_oList);
            Size = new Size(158, 55);
            FillList();
        }

        #endregion
        #region "Properties"

        public string DigitTypeLabel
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

        public LEDTypeEnum[] AllowedDigitTypes
        {
            get
            {
                return m_oAllowedDigitTypes;
            }
            set
            {
                // Null becomes an empty array so FillList can loop without a check; the list is
                // then empty.
                m_oAllowedDigitTypes = value ?? new LEDTypeEnum[] { };
                FillList();
            }
        }

        public LEDTypeEnum DigitTypeSetting
        {
            get
            {
                return m_lDigitTypeSetting;
            }
            set
            {
                // The field is set before SelectedItem, so the SelectedIndexChanged this raises
                // finds the same type and returns at once.
                m_lDigitTypeSetting = value;
                m_oList.SelectedItem = value;
                WriteOption(value);
            }
        }

        public long BoxWidth
        {
            get
            {
                return m_lBoxWidth;
            }
            set
            {
                m_lBoxWidth = value;
                PerformLayout();
            }
        }

        /// <summary>
        /// The height given to the list's row.
        /// </summary>
        public long DigitSize
        {
            get
            {
                return m_lDigitSize;
            }
            set
            {
                m_lDigitSize = value;
                PerformLayout();
            }
        }

        #endregion
        #region "Events"

        private void FillList()
        {
            // Clearing drops the selection and can raise SelectedIndexChanged with no item, which
            // the handler's type test skips.
            m_oList.Items.Clear();
            foreach (var TheType in m_oAllowedDigitTypes)
            {
                m_oList.Items.Add(TheType);
            }
            // If the stored setting is not among the allowed types, the list is left with no
            // selection, while DigitTypeSetting still returns the setting.
            m_oList.SelectedItem = m_lDigitTypeSetting;
        }

        private void m_oList_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The pattern test skips a null selection. The inequality keeps selections made by
            // code from writing the option a second time.
            if (m_oList.SelectedItem is LEDTypeEnum TheType && TheType != m_lDigitTypeSetting)
            {
                DigitTypeSetting = TheType;
            }
        }

        protected override bool IsShowing(LEDTypeEnum TheValue)
        {
            return m_lDigitTypeSetting == TheValue;
        }

        protected override void ShowValue(LEDTypeEnum TheValue)
        {
            DigitTypeSetting = TheValue;
        }

        #endregion
        #region "Layout"

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            m_oLabel.SetBounds(0, 0, Width, 15);
            // The list is centred in the band of DigitSize pixels below the 15-pixel label. With
            // DigitSize 45 and a list 21 high, (45 - 15 - 21) / 2 = 4 by integer division, so the
            // list's top is at 19. A band too small for the list puts it right under the label.
            m_oList.SetBounds(0, 15 + System.Math.Max(((int)m_lDigitSize - 15 - m_oList.Height) / 2, 0), (int)m_lBoxWidth, m_oList.Height);
        }

        #endregion
    }
}
