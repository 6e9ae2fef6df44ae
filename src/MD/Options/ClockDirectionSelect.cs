/*
 * Lets the user pick Up or Down for a clock's counting direction from a fixed two-item list, and
 * keeps that choice in step with a bound option through OptionSelectBase. A change of selection
 * writes the option, and a change of the option reaches the list through ShowValue. OnLayout
 * places the list straight after a label that is LabelWidth wide.
 */
using System.Drawing;
using System.Windows.Forms;
using MD.Timing;

namespace MD.Options
{
    /// <summary>
    /// A label and a list to choose whether a clock counts up or down.
    /// </summary>
    public class ClockDirectionSelect : OptionSelectBase<TimeKeeper.CountDirectionEnum>
    {
        #region "Fields"

        private readonly Label m_oLabel = new Label();
        private readonly ComboBox m_oList = new ComboBox();
        /// <summary>
        /// Both widths are kept as long and cast to int in OnLayout. With 100 and 70, the label and
        /// list fill 170 of the 210 pixels the constructor sets, and the rest stays blank.
        /// </summary>
        private long m_lLabelWidth = 100;
        private long m_lBoxWidth = 70;

        #endregion
        #region "Creation"

        public ClockDirectionSelect()
        {
            m_oLabel.TextAlign = ContentAlignment.MiddleLeft;
            m_oList.DropDownStyle = ComboBoxStyle.DropDownList;
            m_oList.Items.Add(TimeKeeper.CountDirectionEnum.Up);
            m_oList.Items.Add(TimeKeeper.CountDirectionEnum.Down);
            m_oList.SelectedIndex = 0;
            // The first item is selected before the handler is attached, so building the list
            // writes nothing to any option.
            m_oList.SelectedIndexChanged += m_oList_SelectedIndexChanged;
            Controls.Add(m_oLabel);
            Controls.Add(m_oList);
            Size = new Size(210, 21);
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

        #endregion
        #region "Events"

        private void m_oList_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Every selection change writes, including one made by ShowValue, so showing an
            // option's value writes that same value back to it.
            WriteOption(ClockDirectionSetting);
        }

        protected override bool IsShowing(TimeKeeper.CountDirectionEnum TheValue)
        {
            // object.Equals compares the boxed item with the boxed value, so equal enum values
            // count as shown. A list with no selection compares as not showing anything.
            return Equals(m_oList.SelectedItem, TheValue);
        }

        protected override void ShowValue(TimeKeeper.CountDirectionEnum TheValue)
        {
            ClockDirectionSetting = TheValue;
        }

        #endregion
        #region "Layout"

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // Label and list share the full height, and the list starts where the label ends.
            m_oLabel.SetBounds(0, 0, (int)m_lLabelWidth, Height);
            m_oList.SetBounds((int)m_lLabelWidth, 0, (int)m_lBoxWidth, Height);
        }

        #endregion
    }
}
