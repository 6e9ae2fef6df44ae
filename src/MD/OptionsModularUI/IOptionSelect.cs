namespace MD.OptionsModularUI
{
    /// <summary>
    /// A select control that can be bound to one option: once bound it shows the option's value,
    /// writes the user's changes to it and follows its changes. Null unbinds it.
    /// </summary>
    public interface IOptionSelect
    {
        MD.OptionsModular.IBaseOption BoundOption { get; set; }
    }
}
