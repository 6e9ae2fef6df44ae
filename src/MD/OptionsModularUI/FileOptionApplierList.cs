using System;
using System.Collections.Generic;

namespace MD.OptionsModularUI
{
    /// <summary>
    /// The file option appliers of a screen; disposing the list disposes them all and empties it.
    /// </summary>
    public class FileOptionApplierList : List<FileOptionApplier>, IDisposable
    {
        public void Dispose()
        {
            foreach (var TheApplier in ToArray())
            {
                TheApplier.Dispose();
            }
            Clear();
        }
    }
}
