using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MD.LED;
using MD.OptionsModular;

namespace MD.Options
{
    /// <summary>
    /// A label over a list of the digit types that AllowedDigitTypes names.
    /// </summary>
    public class DigitTypeSelect : UserControl, MD.OptionsModularUI.IOptionSelect
    {
        #region "Fields"

        private readonly Label m_oLabel = new Label();
        private readonly ComboBox m_oList = new ComboBox();
        private LEDTypeEnum[] m_oAllowedDigitTypes = { LEDTypeEnum.Segments, LEDTypeEnum.SegmentsThicker };
        private LEDTypeEnum m_lDigitTypeSetting = LEDTypeEnum.Segments;
        private long m_lBoxWidth = 120;
        private long m_lDigitSize = 45;
        private BaseOptionValue<LEDTypeEnum> m_oOption;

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

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Option = null;
            }
            base.Dispose(disposing);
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
                m_lDigitTypeSetting = value;
                m_oList.SelectedItem = value;
                if (m_oOption != null)
                {
                    m_oOption.Value = value;
                }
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

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BaseOptionValue<LEDTypeEnum> Option
        {
            get
            {
                return m_oOption;
            }
            set
            {
                if (m_oOption != null)
                {
                    m_oOption.ValueChanged -= m_oOption_ValueChanged;
                }
                m_oOption = value;
                if (m_oOption != null)
                {
                    m_oOption.ValueChanged += m_oOption_ValueChanged;
                    DigitTypeSetting = m_oOption.Value;
                }
            }
        }

        IBaseOption MD.OptionsModularUI.IOptionSelect.BoundOption
        {
            get
            {
                return m_oOption;
            }
            set
            {
                Option = (BaseOptionValue<LEDTypeEnum>)value;
            }
        }

        #endregion
        #region "Events"

        private void FillList()
        {
            m_oList.Items.Clear();
            foreach (var TheType in m_oAllowedDigitTypes)
            {
                m_oList.Items.Add(TheType);
            }
            m_oList.SelectedItem = m_lDigitTypeSetting;
        }

        private void m_oList_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (m_oList.SelectedItem is LEDTypeEnum TheType && TheType != m_lDigitTypeSetting)
            {
                DigitTypeSetting = TheType;
            }
        }

        private void m_oOption_ValueChanged(BaseOptionValue<LEDTypeEnum> sender, LEDTypeEnum NewValue)
        {
            if (m_lDigitTypeSetting != m_oOption.Value)
            {
                DigitTypeSetting = m_oOption.Value;
            }
        }

        #endregion
        #region "Layout"

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            m_oLabel.SetBounds(0, 0, Width, 15);
            m_oList.SetBounds(0, 15 + System.Math.Max(((int)m_lDigitSize - 15 - m_oList.Height) / 2, 0), (int)m_lBoxWidth, m_oList.Height);
        }

        #endregion
    }
}
