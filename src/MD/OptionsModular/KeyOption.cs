using System.Collections.Generic;
using System.Windows.Forms;

namespace MD.OptionsModular
{
    /// <summary>
    /// A key that runs an action. A key in DisallowedKeys can't be given to it, and no two key
    /// options of one tree should hold the same key.
    /// </summary>
    public class KeyOption : BaseOptionValue<Keys>
    {
        public KeyOption() : base(Keys.None)
        {
        }

        public KeyOption(Keys TheDefaultValue) : base(TheDefaultValue)
        {
        }

        public List<Keys> DisallowedKeys { get; } = new List<Keys>();

        public bool IsKeyDisallowed(Keys TheKey)
        {
            return DisallowedKeys.Contains(TheKey);
        }

        /// <summary>
        /// The other key option of the same options tree that holds TheKey, or null. Keys.None is
        /// never a clash.
        /// </summary>
        public KeyOption GetKeyOptionUsingKeyExcludingSelf(Keys TheKey)
        {
            if (TheKey == Keys.None)
            {
                return null;
            }
            foreach (var TheKeyOption in BaseOptionObject.GetAllOptions<KeyOption>(BaseOptionObject.GetRoot(this)))
            {
                if (!ReferenceEquals(TheKeyOption, this) && TheKeyOption.Value == TheKey)
                {
                    return TheKeyOption;
                }
            }
            return null;
        }
    }
}
