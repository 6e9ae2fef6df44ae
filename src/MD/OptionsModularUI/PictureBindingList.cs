namespace MD.OptionsModularUI
{
    /// <summary>
    /// The picture options of a form, each bound to its PictureSelect.
    /// </summary>
    public class PictureBindingList : GenericBindingList<MD.Options.PictureSelect>
    {
    }
}
