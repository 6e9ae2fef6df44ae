// A small working replacement for the Microsoft.VisualBasic.PowerPacks library (RectangleShape),
// which no package registry serves. Only what the scoreboard's designer code and helpers use is here.
using System.Drawing;

namespace Microsoft.VisualBasic.PowerPacks
{
    /// <summary>
    /// A rectangle with a border (drawn inside its bounds) and a fill colour.
    /// </summary>
    public class RectangleShape : Shape
    {
        private Rectangle m_Bounds = new Rectangle(0, 0, 75, 23);
        private Color m_FillColor = Color.Transparent;

        public Color FillColor
        {
            get
            {
                return m_FillColor;
            }
            set
            {
                m_FillColor = value;
                Invalidate();
            }
        }

        public Rectangle Bounds
        {
            get
            {
                return m_Bounds;
            }
            set
            {
                m_Bounds = value;
                Invalidate();
            }
        }

        public Point Location
        {
            get
            {
                return m_Bounds.Location;
            }
            set
            {
                Bounds = new Rectangle(value, m_Bounds.Size);
            }
        }

        public Size Size
        {
            get
            {
                return m_Bounds.Size;
            }
            set
            {
                Bounds = new Rectangle(m_Bounds.Location, value);
            }
        }

        public int Left
        {
            get
            {
                return m_Bounds.Left;
            }
        }

        public int Top
        {
            get
            {
                return m_Bounds.Top;
            }
        }

        protected internal override void DrawShape(Graphics TheGraphics)
        {
            if (m_FillColor.A != 0)
            {
                using (var TheBrush = new SolidBrush(m_FillColor))
                {
                    TheGraphics.FillRectangle(TheBrush, m_Bounds);
                }
            }
            if (BorderWidth > 0 && BorderColor.A != 0)
            {
                // The pen is centred on a rectangle half a border inside the bounds, so the whole
                // border lies within the bounds.
                float TheHalf = BorderWidth / 2f;
                using (var ThePen = new Pen(BorderColor, BorderWidth))
                {
                    TheGraphics.DrawRectangle(ThePen, m_Bounds.X + TheHalf, m_Bounds.Y + TheHalf, m_Bounds.Width - BorderWidth, m_Bounds.Height - BorderWidth);
                }
            }
        }
    }
}
