using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MD.Common
{
    /// <summary>
    /// A clickable triangle filling the control, pointing in TriangleDirection. The triangle is
    /// filled with BackColor and outlined in BorderColor (no outline when BorderWidth is 0); the
    /// rest of the control shows its parent's background colour.
    /// </summary>
    public class TriangleShape : Control
    {
        public enum TriangleDirectionEnum
        {
            Left,
            Right
        }

        private TriangleDirectionEnum m_TriangleDirection = TriangleDirectionEnum.Right;
        private Color m_BorderColor = Color.Black;
        private int m_BorderWidth;

        public TriangleShape()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, false);
        }

        #region "Properties"

        public TriangleDirectionEnum TriangleDirection
        {
            get
            {
                return m_TriangleDirection;
            }
            set
            {
                m_TriangleDirection = value;
                Invalidate();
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

        #endregion

        #region "Drawing"

        protected override void OnParentBackColorChanged(System.EventArgs e)
        {
            base.OnParentBackColorChanged(e);
            Invalidate();
        }

        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            // BackColor is the triangle's colour, so the corners take the parent's colour.
            Color TheColor = (Parent != null) ? Parent.BackColor : SystemColors.Control;
            if (TheColor.A == 0)
            {
                TheColor = SystemColors.Control;
            }
            using (var TheBrush = new SolidBrush(TheColor))
            {
                pevent.Graphics.FillRectangle(TheBrush, ClientRectangle);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var TheBounds = ClientRectangle;
            if (m_BorderWidth > 0)
            {
                // The outline stays inside the control.
                float TheHalf = m_BorderWidth / 2f;
                TheBounds = Rectangle.Round(new RectangleF(TheHalf, TheHalf, TheBounds.Width - m_BorderWidth, TheBounds.Height - m_BorderWidth));
            }
            DrawTriangle(e.Graphics, TheBounds, m_TriangleDirection == TriangleDirectionEnum.Left, BackColor, m_BorderColor, m_BorderWidth);
        }

        /// <summary>
        /// Draws a triangle across TheBounds pointing left (or right), filled with TheFillColor
        /// and outlined in TheBorderColor, TheBorderWidth thick; a transparent colour or a width
        /// of 0 leaves that part out. ButtonTriangleContent draws its triangle here too.
        /// </summary>
        internal static void DrawTriangle(Graphics TheGraphics, Rectangle TheBounds, bool PointsLeft, Color TheFillColor, Color TheBorderColor, int TheBorderWidth)
        {
            Point[] ThePoints;
            if (PointsLeft)
            {
                ThePoints = new Point[] { new Point(TheBounds.Left, TheBounds.Top + TheBounds.Height / 2), new Point(TheBounds.Right, TheBounds.Top), new Point(TheBounds.Right, TheBounds.Bottom) };
            }
            else
            {
                ThePoints = new Point[] { new Point(TheBounds.Right, TheBounds.Top + TheBounds.Height / 2), new Point(TheBounds.Left, TheBounds.Top), new Point(TheBounds.Left, TheBounds.Bottom) };
            }
            TheGraphics.SmoothingMode = SmoothingMode.AntiAlias;
            if (TheFillColor.A != 0)
            {
                using (var TheBrush = new SolidBrush(TheFillColor))
                {
                    TheGraphics.FillPolygon(TheBrush, ThePoints);
                }
            }
            if (TheBorderWidth > 0 && TheBorderColor.A != 0)
            {
                using (var ThePen = new Pen(TheBorderColor, TheBorderWidth))
                {
                    ThePen.LineJoin = LineJoin.Round;
                    TheGraphics.DrawPolygon(ThePen, ThePoints);
                }
            }
        }

        #endregion
    }
}
