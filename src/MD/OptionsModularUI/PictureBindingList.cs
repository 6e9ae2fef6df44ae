using MD.OptionsModular;

namespace MD.OptionsModularUI
{
    /// <summary>
    /// The picture options of a form, each bound to its PictureSelect.
    /// </summary>
    public class PictureBindingList : GenericBindingList<MD.Options.PictureSelect>
    {
        public void Add(PictureOption TheOption, MD.Options.PictureSelect TheControl)
        {
            base.Add(TheOption, TheControl);
        }
    }
}
