/*
 * Draws a triangle on a button's face. Each property setter stores its value and calls Invalidate,
 * so the next paint uses it. OnPaint draws the normal button, fits a centred rectangle inside the
 * client area less an 8-pixel allowance, and passes it to TriangleShape.DrawTriangle.
 */
using System.Drawing;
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
        /// <summary>
        /// Only horizontal directions exist; DrawTriangle receives just a "points left" flag.
        /// </summary>
        public enum TriangleDirectionEnum
        {
            Left,
            Right
        }

        /// <summary>
        /// The defaults: pointing right, 20 by 20, a black border one pixel wide.
        /// </summary>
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
            // The base button is painted first, so the triangle lies on top of its face.
            base.OnPaint(pevent);
            // The triangle keeps its size but never grows past the button's inside.
            int TheWidth = System.Math.Min(m_TriangleSize.Width, ClientSize.Width - 8);
            // For example, a 30 by 24 client area with a 20 by 20 triangle gives a width of
            // min(20, 22) = 20 and a height of min(20, 16) = 16.
            int TheHeight = System.Math.Min(m_TriangleSize.Height, ClientSize.Height - 8);
            // A client area 8 pixels or less in either direction draws no triangle.
            if (TheWidth <= 0 || TheHeight <= 0)
            {
                return;
            }
            // Continuing the example: x = (30 - 20) / 2 = 5 and y = (24 - 16) / 2 = 4.
            var TheBounds = new Rectangle((ClientSize.Width - TheWidth) / 2, (ClientSize.Height - TheHeight) / 2, TheWidth, TheHeight);
            TriangleShape.DrawTriangle(pevent.Graphics, TheBounds, m_TriangleDirection == TriangleDirectionEnum.Left, ForeColor, m_BorderColor, m_BorderWidth);
        }

        #endregion
    }
}
