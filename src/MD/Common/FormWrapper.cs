using System.Drawing;
using System.Windows.Forms;

namespace MD.Common
{
    /// <summary>
    /// Carries the form that owns a dialog: the owner to show it over and the bounds to centre it in.
    /// </summary>
    public class FormWrapper
    {
        private Form m_oOwner;

        public FormWrapper(Form TheOwner)
        {
            m_oOwner = TheOwner;
        }

        /// <summary>
        /// The owning form.
        /// </summary>
        public Form Owner
        {
            get
            {
                return m_oOwner;
            }
        }

        /// <summary>
        /// The owning form's bounds on the screen.
        /// </summary>
        public Rectangle Bounds
        {
            get
            {
                return m_oOwner.Bounds;
            }
        }
    }
}
