namespace MD.OptionsModularUI
{
    /// <summary>
    /// The key options of a form, each bound to its KeySelect.
    /// </summary>
    public class KeyBindingList : GenericBindingList<MD.Options.KeySelect>
    {
    }
}
