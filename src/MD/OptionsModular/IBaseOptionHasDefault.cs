namespace MD.OptionsModular
{
    /// <summary>
    /// An option that knows its default value and can be put back to it.
    /// </summary>
    public interface IBaseOptionHasDefault
    {
        bool IsDefault { get; }
        void ResetToDefault();
    }
}
