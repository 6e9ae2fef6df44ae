using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MD.LED
{
    /// <summary>
    /// What LEDNumber and LEDTime share: seven-segment digits laid out in design units and
    /// scaled to the client size, focus on click, and digit keys passed on through DigitKeyDown.
    /// </summary>
    /// <remarks>
    /// In design units a digit is FontSize high and FontSize * DIGIT_WIDTH_RATIO wide, with
    /// Spacing between digits and PaddingHoriz / PaddingVertical around them. The whole layout is
    /// then stretched to fill the client area.
    /// </remarks>
    public class LEDBase : UserControl
    {
        #region "Events"

        public delegate void DigitKeyDownEventHandler(LEDBase sender, int TheDigit);

        /// <summary>
        /// Raised when a digit key (0-9, top row or keypad, no modifiers) is pressed on the control.
        /// </summary>
        public event DigitKeyDownEventHandler DigitKeyDown;

        #endregion
        #region "Fields"

        protected const float DIGIT_WIDTH_RATIO = 0.55f;
        private const float SEGMENT_THICKNESS_RATIO = 0.18f;
        private const float SEGMENT_THICKER_THICKNESS_RATIO = 0.27f;

        // The characters that the displays draw, and the segments of each in the order a (top), b,
        // c, d, e, f, g (middle).
        private const string CHARACTERS = "0123456789-AbCcdEFgHhIiJLoPSUuy";
        private static readonly string[] SEGMENTS = { "1111110", "0110000", "1101101", "1111001", "0110011", "1011011", "1011111", "1110000", "1111111", "1111011", "0000001", "1110111", "0011111", "1001110", "0001101", "0111101", "1001111", "1000111", "1111011", "0110111", "0010111", "0000110", "0000100", "0111100", "0001110", "0011101", "1100111", "1011011", "0111110", "0011100", "0111011" };

        private LEDTypeEnum m_lDigitType = LEDTypeEnum.Segments;
        private Font m_oFontDigitFont;
        private int m_FontSize = 100;
        private int m_PaddingHoriz = 10;
        private int m_PaddingVertical = 10;
        private int m_Spacing = 15;

        #endregion
        #region "Creation"

        public LEDBase()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            TabStop = true;
            BackColor = Color.Black;
            ForeColor = Color.Red;
        }

        #endregion
        #region "Properties"

        /// <summary>
        /// How many digits the control shows.
        /// </summary>
        public virtual int DigitCount
        {
            get
            {
                return 0;
            }
        }

        public LEDTypeEnum DigitType
        {
            get
            {
                return m_lDigitType;
            }
            set
            {
                m_lDigitType = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Kept for the designer files: every LEDTypeEnum draws segments, so no font is used.
        /// </summary>
        public Font FontDigitFont
        {
            get
            {
                return m_oFontDigitFont;
            }
            set
            {
                m_oFontDigitFont = value;
            }
        }

        /// <summary>
        /// The digit height in design units.
        /// </summary>
        public int FontSize
        {
            get
            {
                return m_FontSize;
            }
            set
            {
                m_FontSize = value;
                Invalidate();
            }
        }

        public int PaddingHoriz
        {
            get
            {
                return m_PaddingHoriz;
            }
            set
            {
                m_PaddingHoriz = value;
                Invalidate();
            }
        }

        public int PaddingVertical
        {
            get
            {
                return m_PaddingVertical;
            }
            set
            {
                m_PaddingVertical = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The gap between two digits in design units.
        /// </summary>
        public int Spacing
        {
            get
            {
                return m_Spacing;
            }
            set
            {
                m_Spacing = value;
                Invalidate();
            }
        }

        protected float DigitWidth
        {
            get
            {
                return m_FontSize * DIGIT_WIDTH_RATIO;
            }
        }

        #endregion
        #region "Drawing"

        /// <summary>
        /// Scales TheGraphics so that a layout TheNaturalWidth wide (and FontSize plus the vertical
        /// padding high) fills the client area. Returns false when there is nothing to draw.
        /// </summary>
        protected bool ScaleToClient(Graphics TheGraphics, float TheNaturalWidth)
        {
            float TheNaturalHeight = m_FontSize + 2 * m_PaddingVertical;
            if (m_FontSize <= 0 || TheNaturalWidth <= 0 || TheNaturalHeight <= 0 || ClientSize.Width <= 0 || ClientSize.Height <= 0)
            {
                return false;
            }
            TheGraphics.SmoothingMode = SmoothingMode.AntiAlias;
            TheGraphics.ScaleTransform(ClientSize.Width / TheNaturalWidth, ClientSize.Height / TheNaturalHeight);
            return true;
        }

        /// <summary>
        /// Draws TheText right-aligned in TheDigitCount digits starting at TheLeft (design units);
        /// returns the x after the last digit. Characters not in CHARACTERS stay dark.
        /// </summary>
        protected float DrawDigits(Graphics TheGraphics, Brush TheBrush, float TheLeft, string TheText, int TheDigitCount)
        {
            string TheDigits = FitText(TheText, TheDigitCount);
            float x = TheLeft;
            for (int i = 0; i < TheDigitCount; i++)
            {
                if (i > 0)
                {
                    x += m_Spacing;
                }
                DrawDigit(TheGraphics, TheBrush, x, TheDigits[i]);
                x += DigitWidth;
            }
            return x;
        }

        private void DrawDigit(Graphics TheGraphics, Brush TheBrush, float TheLeft, char TheChar)
        {
            int TheIndex = CHARACTERS.IndexOf(TheChar);
            if (TheIndex < 0)
            {
                return;
            }
            string TheSegments = SEGMENTS[TheIndex];
            float w = DigitWidth;
            float t = w * (m_lDigitType == LEDTypeEnum.SegmentsThicker ? SEGMENT_THICKER_THICKNESS_RATIO : SEGMENT_THICKNESS_RATIO);
            float Gap = t * 0.15f;
            float Top = m_PaddingVertical + t / 2;
            float Middle = m_PaddingVertical + m_FontSize / 2f;
            float Bottom = m_PaddingVertical + m_FontSize - t / 2;
            float Left = TheLeft + t / 2;
            float Right = TheLeft + w - t / 2;
            if (TheSegments[0] == '1') FillSegment(TheGraphics, TheBrush, true, Top, Left + Gap, Right - Gap, t);
            if (TheSegments[1] == '1') FillSegment(TheGraphics, TheBrush, false, Right, Top + Gap, Middle - Gap, t);
            if (TheSegments[2] == '1') FillSegment(TheGraphics, TheBrush, false, Right, Middle + Gap, Bottom - Gap, t);
            if (TheSegments[3] == '1') FillSegment(TheGraphics, TheBrush, true, Bottom, Left + Gap, Right - Gap, t);
            if (TheSegments[4] == '1') FillSegment(TheGraphics, TheBrush, false, Left, Middle + Gap, Bottom - Gap, t);
            if (TheSegments[5] == '1') FillSegment(TheGraphics, TheBrush, false, Left, Top + Gap, Middle - Gap, t);
            if (TheSegments[6] == '1') FillSegment(TheGraphics, TheBrush, true, Middle, Left + Gap, Right - Gap, t);
        }

        /// <summary>
        /// Fills one pointed segment of thickness t along the line at TheAt from TheStart to TheEnd.
        /// </summary>
        private static void FillSegment(Graphics TheGraphics, Brush TheBrush, bool IsHorizontal, float TheAt, float TheStart, float TheEnd, float t)
        {
            float h = t / 2;
            PointF[] ThePoints;
            if (IsHorizontal)
            {
                ThePoints = new PointF[] { new PointF(TheStart, TheAt), new PointF(TheStart + h, TheAt - h), new PointF(TheEnd - h, TheAt - h), new PointF(TheEnd, TheAt), new PointF(TheEnd - h, TheAt + h), new PointF(TheStart + h, TheAt + h) };
            }
            else
            {
                ThePoints = new PointF[] { new PointF(TheAt, TheStart), new PointF(TheAt + h, TheStart + h), new PointF(TheAt + h, TheEnd - h), new PointF(TheAt, TheEnd), new PointF(TheAt - h, TheEnd - h), new PointF(TheAt - h, TheStart + h) };
            }
            TheGraphics.FillPolygon(TheBrush, ThePoints);
        }

        /// <summary>
        /// TheText right-aligned in TheDigitCount characters; only the rightmost ones are kept when
        /// it is longer.
        /// </summary>
        private static string FitText(string TheText, int TheDigitCount)
        {
            string TheFitted = (TheText ?? "").PadLeft(TheDigitCount);
            return TheFitted.Substring(TheFitted.Length - TheDigitCount);
        }

        /// <summary>
        /// The number of digits needed to show TheMaxValue.
        /// </summary>
        protected static int DigitCountFor(long TheMaxValue)
        {
            return Math.Max(1, Math.Abs(TheMaxValue).ToString().Length);
        }

        #endregion
        #region "Overrides"

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || e.Modifiers != Keys.None || DigitKeyDown == null)
            {
                return;
            }
            int TheDigit;
            if (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9)
            {
                TheDigit = e.KeyCode - Keys.D0;
            }
            else if (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9)
            {
                TheDigit = e.KeyCode - Keys.NumPad0;
            }
            else
            {
                return;
            }
            DigitKeyDown(this, TheDigit);
            e.Handled = true;
        }

        #endregion
    }
}
