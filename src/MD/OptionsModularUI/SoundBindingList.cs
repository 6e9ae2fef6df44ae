namespace MD.OptionsModularUI
{
    /// <summary>
    /// The sound options of a form (sound file paths), each bound to its SoundSelect.
    /// </summary>
    public class SoundBindingList : GenericBindingList<MD.Options.SoundSelect>
    {
    }
}
