// A small working replacement for the Microsoft.VisualBasic.PowerPacks library (ShapeContainer),
// which no package registry serves. Only what the scoreboard's designer code and helpers use is here.
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    /// <summary>
    /// A transparent control that fills its parent and draws its Shapes (the first shape on top).
    /// </summary>
    public class ShapeContainer : UserControl
    {
        private readonly ShapeCollection m_oShapes;

        public ShapeContainer()
        {
            m_oShapes = new ShapeCollection(this);
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, false);
            BackColor = Color.Transparent;
            Dock = DockStyle.Fill;
        }

        public ShapeCollection Shapes
        {
            get
            {
                return m_oShapes;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            for (int TheIndex = m_oShapes.Count - 1; TheIndex >= 0; TheIndex--)
            {
                m_oShapes[TheIndex].DrawShape(e.Graphics);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (var TheShape in m_oShapes)
                {
                    TheShape.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
