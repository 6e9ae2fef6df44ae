/*
 * Builds the export and import button pictures when asked for. Both properties call DrawFileArrow,
 * which draws a white page with a gray outline and then a thick arrow across the page's middle
 * row. Each read of a property makes a new 16 by 16 Bitmap.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Multisport_Scoreboard_Pro.My.Resources
{
    /// <summary>
    /// The pictures of the team export and import buttons, drawn in code: a page with an arrow
    /// leaving it (export) or coming into it (import).
    /// </summary>
    internal static class Resources
    {
        #region "Pictures"

        internal static Bitmap file_export
        {
            get
            {
                // True puts the arrow's tail inside the page and its head past the page's right
                // edge.
                return DrawFileArrow(true);
            }
        }

        internal static Bitmap file_import
        {
            get
            {
                return DrawFileArrow(false);
            }
        }

        #endregion
        #region "Drawing"

        private static Bitmap DrawFileArrow(bool Outward)
        {
            var TheBitmap = new Bitmap(16, 16);
            using (var TheGraphics = Graphics.FromImage(TheBitmap))
            using (var ThePagePen = new Pen(Color.DimGray))
            using (var TheArrowPen = new Pen(Outward ? Color.ForestGreen : Color.RoyalBlue, 2f))
            {
                TheGraphics.SmoothingMode = SmoothingMode.AntiAlias;
                // The page covers x 1 to 10 and y 1 to 14, which leaves the right side of the
                // bitmap free for the arrow head.
                TheGraphics.FillRectangle(Brushes.White, 1, 1, 9, 13);
                TheGraphics.DrawRectangle(ThePagePen, 1, 1, 9, 13);
                // The anchor cap is drawn at the second point passed to DrawLine, so the order of
                // the points sets the arrow's direction.
                TheArrowPen.EndCap = LineCap.ArrowAnchor;
                if (Outward)
                {
                    TheGraphics.DrawLine(TheArrowPen, 5, 8, 15, 8);
                }
                else
                {
                    // The points are reversed, so the head lands at x 5, inside the page.
                    TheGraphics.DrawLine(TheArrowPen, 15, 8, 5, 8);
                }
            }
            return TheBitmap;
        }

        #endregion
    }
}
