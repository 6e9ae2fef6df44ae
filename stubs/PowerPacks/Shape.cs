// A small working replacement for the Microsoft.VisualBasic.PowerPacks library (Shape), which no
// package registry serves. Only what the scoreboard's designer code and helpers use is here.
using System.ComponentModel;
using System.Drawing;

namespace Microsoft.VisualBasic.PowerPacks
{
    /// <summary>
    /// A shape drawn by the ShapeContainer that holds it.
    /// </summary>
    public abstract class Shape : Component
    {
        private ShapeContainer m_oParent;
        private Color m_BorderColor = SystemColors.WindowText;
        private int m_BorderWidth = 1;

        /// <summary>
        /// The shape's name, as the designer sets it.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Kept as the designer sets it; shapes are not selectable here.
        /// </summary>
        public Color SelectionColor { get; set; }

        /// <summary>
        /// The container that draws this shape (set when the shape is added to its Shapes).
        /// </summary>
        public ShapeContainer Parent
        {
            get
            {
                return m_oParent;
            }
            internal set
            {
                m_oParent = value;
            }
        }

        public Color BorderColor
        {
            get
            {
                return m_BorderColor;
            }
            set
            {
                m_BorderColor = value;
                Invalidate();
            }
        }

        public int BorderWidth
        {
            get
            {
                return m_BorderWidth;
            }
            set
            {
                m_BorderWidth = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Asks the container to draw the shape again.
        /// </summary>
        public void Invalidate()
        {
            if (m_oParent != null)
            {
                m_oParent.Invalidate();
            }
        }

        /// <summary>
        /// Draws the shape in the container's coordinates.
        /// </summary>
        protected internal abstract void DrawShape(Graphics TheGraphics);
    }
}
