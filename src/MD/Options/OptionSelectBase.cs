using System.ComponentModel;
using System.Windows.Forms;
using MD.OptionsModular;

namespace MD.Options
{
    /// <summary>
    /// The binding that every option select shares. Once bound, the select shows the option's
    /// value and follows its changes, and writes the user's choice back with WriteOption. Null
    /// unbinds it, and so does disposing it.
    /// </summary>
    public abstract class OptionSelectBase<T> : UserControl, MD.OptionsModularUI.IOptionSelect
    {
        #region "Fields"

        private BaseOptionValue<T> m_oOption;

        #endregion
        #region "Creation"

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

        /// <summary>
        /// The option this control edits; null for none.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BaseOptionValue<T> Option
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
                    ShowValue(m_oOption.Value);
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
                Option = (BaseOptionValue<T>)value;
            }
        }

        #endregion
        #region "Showing and Writing"

        /// <summary>
        /// Whether the control already shows TheValue.
        /// </summary>
        protected abstract bool IsShowing(T TheValue);

        /// <summary>
        /// Shows TheValue as if the user had chosen it.
        /// </summary>
        protected abstract void ShowValue(T TheValue);

        /// <summary>
        /// Writes TheValue to the bound option, if there is one.
        /// </summary>
        protected void WriteOption(T TheValue)
        {
            if (m_oOption != null)
            {
                m_oOption.Value = TheValue;
            }
        }

        /// <summary>
        /// The option's current value is shown, not the raised one, since a handler may already
        /// have changed it again.
        /// </summary>
        private void m_oOption_ValueChanged(BaseOptionValue<T> sender, T NewValue)
        {
            if (!IsShowing(m_oOption.Value))
            {
                ShowValue(m_oOption.Value);
            }
        }

        #endregion
    }
}
