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
            Point[] ThePoints;
            if (m_TriangleDirection == TriangleDirectionEnum.Left)
            {
                ThePoints = new Point[] { new Point(TheBounds.Left, TheBounds.Top + TheBounds.Height / 2), new Point(TheBounds.Right, TheBounds.Top), new Point(TheBounds.Right, TheBounds.Bottom) };
            }
            else
            {
                ThePoints = new Point[] { new Point(TheBounds.Right, TheBounds.Top + TheBounds.Height / 2), new Point(TheBounds.Left, TheBounds.Top), new Point(TheBounds.Left, TheBounds.Bottom) };
            }
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            if (BackColor.A != 0)
            {
                using (var TheBrush = new SolidBrush(BackColor))
                {
                    e.Graphics.FillPolygon(TheBrush, ThePoints);
                }
            }
            if (m_BorderWidth > 0 && m_BorderColor.A != 0)
            {
                using (var ThePen = new Pen(m_BorderColor, m_BorderWidth))
                {
                    ThePen.LineJoin = LineJoin.Round;
                    e.Graphics.DrawPolygon(ThePen, ThePoints);
                }
            }
        }

        #endregion
    }
}
