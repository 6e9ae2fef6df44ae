using MD.OptionsModular;

namespace MD.OptionsModularUI
{
    /// <summary>
    /// The text options of a form, each bound to its TextSelect.
    /// </summary>
    public class StringBindingList : GenericBindingList<MD.Options.TextSelect>
    {
        public void Add(StringOption TheOption, MD.Options.TextSelect TheControl)
        {
            base.Add(TheOption, TheControl);
        }
    }
}
