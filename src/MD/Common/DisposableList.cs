using System;
using System.Collections.Generic;

namespace MD.Common
{
    /// <summary>
    /// A list of disposable objects; disposing the list disposes them all and empties it.
    /// </summary>
    public class DisposableList : List<IDisposable>, IDisposable
    {
        public void Dispose()
        {
            foreach (var TheItem in ToArray())
            {
                TheItem.Dispose();
            }
            Clear();
        }
    }
}
