using MD.OptionsModular;

namespace MD.OptionsModularUI
{
    /// <summary>
    /// The sound options of a form (sound file paths), each bound to its SoundSelect.
    /// </summary>
    public class SoundBindingList : GenericBindingList<MD.Options.SoundSelect>
    {
        public void Add(BaseOptionValue<string> TheOption, MD.Options.SoundSelect TheControl)
        {
            base.Add(TheOption, TheControl);
        }
    }
}
