using System;
using System.Drawing;
using System.Windows.Forms;

namespace MD.Common
{
    /// <summary>
    /// Fits a group of controls' fonts to their boxes with one common size: the largest size at
    /// which every control's text fits inside its client area. Each control keeps its own
    /// typeface and style. RefreshFont fits again (after a resize, or a text or typeface change).
    /// </summary>
    public class TextAutoSize
    {
        // The range and step of the sizes tried, in points.
        private const float MIN_SIZE = 1f;
        private const float MAX_SIZE = 1000f;
        private const float SIZE_STEP = 0.25f;

        private bool m_WordWrap;
        private Control[] m_oControls;

        /// <summary>
        /// TheWordWrap lets the text wrap onto more lines within the box; otherwise each text
        /// must fit on one line.
        /// </summary>
        public TextAutoSize(bool TheWordWrap, Control[] TheControls)
        {
            m_WordWrap = TheWordWrap;
            m_oControls = TheControls;
            RefreshFont();
        }

        /// <summary>
        /// Sets every control's font to the largest common size that fits all their texts.
        /// </summary>
        public void RefreshFont()
        {
            float TheSize = LargestFittingSize(AllFit);
            foreach (var TheControl in m_oControls)
            {
                var TheFont = TheControl.Font;
                if (TheFont.SizeInPoints != TheSize || TheFont.Unit != GraphicsUnit.Point)
                {
                    TheControl.Font = FontOfSize(TheFont, TheSize);
                }
            }
        }

        /// <summary>
        /// The largest size in points, in steps of SIZE_STEP, for which TheFits holds (the
        /// smallest size when none does). ContentDisplay fits its message here too.
        /// </summary>
        internal static float LargestFittingSize(Predicate<float> TheFits)
        {
            // Binary search over the sizes.
            int TheLow = 0;
            int TheHigh = (int)((MAX_SIZE - MIN_SIZE) / SIZE_STEP);
            while (TheLow < TheHigh)
            {
                int TheMiddle = (TheLow + TheHigh + 1) / 2;
                if (TheFits(MIN_SIZE + TheMiddle * SIZE_STEP))
                {
                    TheLow = TheMiddle;
                }
                else
                {
                    TheHigh = TheMiddle - 1;
                }
            }
            return MIN_SIZE + TheLow * SIZE_STEP;
        }

        /// <summary>
        /// TheFont's typeface and style at TheSize points.
        /// </summary>
        internal static Font FontOfSize(Font TheFont, float TheSize)
        {
            return new Font(TheFont.FontFamily, TheSize, TheFont.Style, GraphicsUnit.Point, TheFont.GdiCharSet);
        }

        private bool AllFit(float TheSize)
        {
            foreach (var TheControl in m_oControls)
            {
                if (!Fits(TheControl, TheSize))
                {
                    return false;
                }
            }
            return true;
        }

        private bool Fits(Control TheControl, float TheSize)
        {
            var TheBox = Rectangle.Inflate(TheControl.ClientRectangle, -TheControl.Padding.Horizontal / 2, -TheControl.Padding.Vertical / 2);
            if (TheBox.Width <= 0 || TheBox.Height <= 0)
            {
                // Nothing can fit; the smallest size is used.
                return false;
            }
            var TheFlags = TextFormatFlags.NoPrefix | TextFormatFlags.NoPadding;
            TheFlags |= m_WordWrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine;
            string TheText = string.IsNullOrEmpty(TheControl.Text) ? " " : TheControl.Text;
            using (var TheFont = FontOfSize(TheControl.Font, TheSize))
            {
                var TheProposed = m_WordWrap ? new Size(TheBox.Width, int.MaxValue) : new Size(int.MaxValue, int.MaxValue);
                var TheNeeded = TextRenderer.MeasureText(TheText, TheFont, TheProposed, TheFlags);
                return TheNeeded.Width <= TheBox.Width && TheNeeded.Height <= TheBox.Height;
            }
        }
    }
}
