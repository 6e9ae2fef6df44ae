using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.Devices;

namespace Multisport_Scoreboard_Pro.My
{
    /// <summary>
    /// The My module the VB compiler generates for a project. Only My.Computer is used here, so
    /// only that member is kept: one Computer object for each thread, made when first asked for.
    /// </summary>
    [StandardModule]
    [HideModuleName]
    [GeneratedCode("MyTemplate", "11.0.0.0")]
    internal static class MyProject
    {
        #region "Computer"

        private static readonly ThreadSafeObjectProvider<Computer> m_ComputerObjectProvider = new ThreadSafeObjectProvider<Computer>();

        internal static Computer Computer
        {
            [DebuggerHidden]
            get
            {
                return m_ComputerObjectProvider.GetInstance;
            }
        }

        #endregion
        #region "ThreadSafeObjectProvider"

        /// <summary>
        /// Hands out one instance of T for each thread.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal sealed class ThreadSafeObjectProvider<T> where T : new()
        {
            [ThreadStatic]
            private static T m_ThreadStaticValue;

            internal T GetInstance
            {
                [DebuggerHidden]
                get
                {
                    if (m_ThreadStaticValue == null)
                    {
                        m_ThreadStaticValue = new T();
                    }
                    return m_ThreadStaticValue;
                }
            }
        }

        #endregion
    }
}
