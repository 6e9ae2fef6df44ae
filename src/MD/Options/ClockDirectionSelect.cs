using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MD.OptionsModular;
using MD.Timing;

namespace MD.Options
{
    /// <summary>
    /// A label and a list to choose whether a clock counts up or down.
    /// </summary>
    public class ClockDirectionSelect : UserControl, MD.OptionsModularUI.IOptionSelect
    {
        #region "Fields"

        private readonly Label m_oLabel = new Label();
        private readonly ComboBox m_oList = new ComboBox();
        private long m_lLabelWidth = 100;
        private long m_lBoxWidth = 70;
        private BaseOptionValue<TimeKeeper.CountDirectionEnum> m_oOption;

        #endregion
        #region "Creation"

        public ClockDirectionSelect()
        {
            m_oLabel.TextAlign = ContentAlignment.MiddleLeft;
            m_oList.DropDownStyle = ComboBoxStyle.DropDownList;
            m_oList.Items.Add(TimeKeeper.CountDirectionEnum.Up);
            m_oList.Items.Add(TimeKeeper.CountDirectionEnum.Down);
            m_oList.SelectedIndex = 0;
            m_oList.SelectedIndexChanged += m_oList_SelectedIndexChanged;
            Controls.Add(m_oLabel);
            Controls.Add(m_oList);
            Size = new Size(210, 21);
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

        public string ClockDirectionLabel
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

        public TimeKeeper.CountDirectionEnum ClockDirectionSetting
        {
            get
            {
                return (TimeKeeper.CountDirectionEnum)m_oList.SelectedItem;
            }
            set
            {
                m_oList.SelectedItem = value;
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

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BaseOptionValue<TimeKeeper.CountDirectionEnum> Option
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
                    ClockDirectionSetting = m_oOption.Value;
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
                Option = (BaseOptionValue<TimeKeeper.CountDirectionEnum>)value;
            }
        }

        #endregion
        #region "Events"

        private void m_oList_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (m_oOption != null)
            {
                m_oOption.Value = ClockDirectionSetting;
            }
        }

        private void m_oOption_ValueChanged(BaseOptionValue<TimeKeeper.CountDirectionEnum> sender, TimeKeeper.CountDirectionEnum NewValue)
        {
            ClockDirectionSetting = m_oOption.Value;
        }

        #endregion
        #region "Layout"

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            m_oLabel.SetBounds(0, 0, (int)m_lLabelWidth, Height);
            m_oList.SetBounds((int)m_lLabelWidth, 0, (int)m_lBoxWidth, Height);
        }

        #endregion
    }
}
