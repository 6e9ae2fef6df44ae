using System.Drawing;
using System.Windows.Forms;

namespace MD.LED
{
    /// <summary>
    /// Shows a time such as "12:34" as seven-segment digits in parts (minutes, seconds, ...)
    /// with colon separators between them.
    /// </summary>
    public class LEDTime : LEDBase
    {
        #region "Enums"

        /// <summary>
        /// How Text is read: Interpreted splits it at ':' and right-aligns each piece in its
        /// part, the last piece going to the last part.
        /// </summary>
        public enum TextModeEnum
        {
            Interpreted
        }

        #endregion
        #region "Fields"

        private const float SEPARATOR_WIDTH_RATIO = 0.1f;

        private long[] m_Parts = new long[] { 99L, 99L };
        private TextModeEnum m_lTextMode = TextModeEnum.Interpreted;
        private int m_PaddingSeparator = 10;
        private Color m_SeparatorColor = Color.Red;
        private bool m_ShowSeparators = true;

        #endregion
        #region "Properties"

        /// <summary>
        /// The largest value of each part, left to right; each sets the digits of its part.
        /// </summary>
        public long[] Parts
        {
            get
            {
                return m_Parts;
            }
            set
            {
                m_Parts = value;
                Invalidate();
            }
        }

        public TextModeEnum TextMode
        {
            get
            {
                return m_lTextMode;
            }
            set
            {
                m_lTextMode = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The gap on each side of a separator in design units.
        /// </summary>
        public int PaddingSeparator
        {
            get
            {
                return m_PaddingSeparator;
            }
            set
            {
                m_PaddingSeparator = value;
                Invalidate();
            }
        }

        public Color SeparatorColor
        {
            get
            {
                return m_SeparatorColor;
            }
            set
            {
                m_SeparatorColor = value;
                Invalidate();
            }
        }

        public bool ShowSeparators
        {
            get
            {
                return m_ShowSeparators;
            }
            set
            {
                m_ShowSeparators = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The digits of all parts together.
        /// </summary>
        public override int DigitCount
        {
            get
            {
                int TheCount = 0;
                foreach (long ThePart in m_Parts)
                {
                    TheCount += DigitCountFor(ThePart);
                }
                return TheCount;
            }
        }

        #endregion
        #region "Drawing"

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            float TheSeparatorWidth = FontSize * SEPARATOR_WIDTH_RATIO;
            float TheNaturalWidth = 2 * PaddingHoriz + DigitCount * DigitWidth;
            foreach (long ThePart in m_Parts)
            {
                TheNaturalWidth += (DigitCountFor(ThePart) - 1) * Spacing;
            }
            TheNaturalWidth += (m_Parts.Length - 1) * (2 * m_PaddingSeparator + TheSeparatorWidth);
            if (!ScaleToClient(e.Graphics, TheNaturalWidth))
            {
                return;
            }
            // The last piece of text goes to the last part; missing pieces leave parts dark.
            string[] ThePieces = (Text ?? "").Split(':');
            int TheFirstPiece = ThePieces.Length - m_Parts.Length;
            float x = PaddingHoriz;
            using (Brush TheBrush = new SolidBrush(ForeColor))
            using (Brush TheSeparatorBrush = new SolidBrush(m_SeparatorColor))
            {
                for (int i = 0; i < m_Parts.Length; i++)
                {
                    if (i > 0)
                    {
                        x += m_PaddingSeparator;
                        if (m_ShowSeparators)
                        {
                            DrawSeparator(e.Graphics, TheSeparatorBrush, x, TheSeparatorWidth);
                        }
                        x += TheSeparatorWidth + m_PaddingSeparator;
                    }
                    int ThePiece = TheFirstPiece + i;
                    x = DrawDigits(e.Graphics, TheBrush, x, ThePiece >= 0 ? ThePieces[ThePiece] : "", DigitCountFor(m_Parts[i]));
                }
            }
        }

        /// <summary>
        /// Draws the two dots of a colon, TheWidth wide, at TheLeft.
        /// </summary>
        private void DrawSeparator(Graphics TheGraphics, Brush TheBrush, float TheLeft, float TheWidth)
        {
            TheGraphics.FillRectangle(TheBrush, TheLeft, PaddingVertical + FontSize * 0.3f - TheWidth / 2, TheWidth, TheWidth);
            TheGraphics.FillRectangle(TheBrush, TheLeft, PaddingVertical + FontSize * 0.7f - TheWidth / 2, TheWidth, TheWidth);
        }

        #endregion
    }
}
