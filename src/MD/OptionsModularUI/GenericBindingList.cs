using System;
using System.Collections.Generic;
using MD.OptionsModular;

namespace MD.OptionsModularUI
{
    /// <summary>
    /// Pairs of an option and the control that edits it. Adding a pair binds the control to the
    /// option; Dispose unbinds every pair. The base binds any control that is an IOptionSelect.
    /// </summary>
    public class GenericBindingList<T> : IDisposable
    {
        #region "Fields"

        private readonly List<(IBaseOption Option, T Control, Action Unbind)> m_oBindings = new List<(IBaseOption Option, T Control, Action Unbind)>();

        #endregion
        #region "Binding"

        /// <summary>
        /// Binds TheControl to TheOption and keeps the pair until Dispose.
        /// </summary>
        public void Add(IBaseOption TheOption, T TheControl)
        {
            m_oBindings.Add((TheOption, TheControl, Bind(TheOption, TheControl)));
        }

        /// <summary>
        /// Binds one pair and returns what undoes it.
        /// </summary>
        protected virtual Action Bind(IBaseOption TheOption, T TheControl)
        {
            var TheSelect = (IOptionSelect)TheControl;
            TheSelect.BoundOption = TheOption;
            return () =>
            {
                if (ReferenceEquals(TheSelect.BoundOption, TheOption))
                {
                    TheSelect.BoundOption = null;
                }
            };
        }

        public void Dispose()
        {
            foreach (var TheBinding in m_oBindings)
            {
                TheBinding.Unbind();
            }
            m_oBindings.Clear();
        }

        #endregion
    }
}
