using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MD.Common
{
    /// <summary>
    /// A button that shows a triangle of TriangleSize in its centre, pointing in TriangleDirection.
    /// The triangle is filled with ForeColor (Transparent leaves only its outline) and outlined in
    /// BorderColor, BorderWidth thick.
    /// </summary>
    public class ButtonTriangleContent : Button
    {
        public enum TriangleDirectionEnum
        {
            Left,
            Right
        }

        private TriangleDirectionEnum m_TriangleDirection = TriangleDirectionEnum.Right;
        private Size m_TriangleSize = new Size(20, 20);
        private Color m_BorderColor = Color.Black;
        private int m_BorderWidth = 1;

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

        public Size TriangleSize
        {
            get
            {
                return m_TriangleSize;
            }
            set
            {
                m_TriangleSize = value;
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

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            // The triangle keeps its size but never grows past the button's inside.
            int TheWidth = System.Math.Min(m_TriangleSize.Width, ClientSize.Width - 8);
            int TheHeight = System.Math.Min(m_TriangleSize.Height, ClientSize.Height - 8);
            if (TheWidth <= 0 || TheHeight <= 0)
            {
                return;
            }
            var TheBounds = new Rectangle((ClientSize.Width - TheWidth) / 2, (ClientSize.Height - TheHeight) / 2, TheWidth, TheHeight);
            Point[] ThePoints;
            if (m_TriangleDirection == TriangleDirectionEnum.Left)
            {
                ThePoints = new Point[] { new Point(TheBounds.Left, TheBounds.Top + TheBounds.Height / 2), new Point(TheBounds.Right, TheBounds.Top), new Point(TheBounds.Right, TheBounds.Bottom) };
            }
            else
            {
                ThePoints = new Point[] { new Point(TheBounds.Right, TheBounds.Top + TheBounds.Height / 2), new Point(TheBounds.Left, TheBounds.Top), new Point(TheBounds.Left, TheBounds.Bottom) };
            }
            pevent.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            if (ForeColor.A != 0)
            {
                using (var TheBrush = new SolidBrush(ForeColor))
                {
                    pevent.Graphics.FillPolygon(TheBrush, ThePoints);
                }
            }
            if (m_BorderWidth > 0 && m_BorderColor.A != 0)
            {
                using (var ThePen = new Pen(m_BorderColor, m_BorderWidth))
                {
                    ThePen.LineJoin = LineJoin.Round;
                    pevent.Graphics.DrawPolygon(ThePen, ThePoints);
                }
            }
        }

        #endregion
    }
}
