namespace MD.OptionsModularUI
{
    /// <summary>
    /// The text options of a form, each bound to its TextSelect.
    /// </summary>
    public class StringBindingList : GenericBindingList<MD.Options.TextSelect>
    {
    }
}
