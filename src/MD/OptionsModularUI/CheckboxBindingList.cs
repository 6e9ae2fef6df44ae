using System;
using System.Windows.Forms;
using MD.OptionsModular;

namespace MD.OptionsModularUI
{
    /// <summary>
    /// Boolean options, each bound to a plain CheckBox: ticking writes the option, and a change
    /// of the option (a reset, or a handler turning it back off) moves the tick.
    /// </summary>
    public class CheckboxBindingList : GenericBindingList<CheckBox>
    {
        protected override Action Bind(IBaseOption TheOption, CheckBox TheControl)
        {
            var TheBoolean = (BaseOptionValue<bool>)TheOption;

            // The option's current value is shown, not the raised one: a handler may already have
            // changed it again before this one runs.
            BaseOptionValue<bool>.ValueChangedEventHandler OptionChanged = (sender, NewValue) => TheControl.Checked = TheBoolean.Value;
            EventHandler CheckedChanged = (sender, e) => TheBoolean.Value = TheControl.Checked;

            TheControl.Checked = TheBoolean.Value;
            TheBoolean.ValueChanged += OptionChanged;
            TheControl.CheckedChanged += CheckedChanged;
            return () =>
            {
                TheBoolean.ValueChanged -= OptionChanged;
                TheControl.CheckedChanged -= CheckedChanged;
            };
        }
    }
}
