using System.Drawing;
using System.Windows.Forms;

namespace MD.LED
{
    /// <summary>
    /// Shows its Text as seven-segment digits, right-aligned in as many digits as MaxValue needs.
    /// </summary>
    public class LEDNumber : LEDBase
    {
        private long m_MaxValue = 99L;

        /// <summary>
        /// The largest number shown; it sets the number of digits.
        /// </summary>
        public long MaxValue
        {
            get
            {
                return m_MaxValue;
            }
            set
            {
                m_MaxValue = value;
                Invalidate();
            }
        }

        public override int DigitCount
        {
            get
            {
                return DigitCountFor(m_MaxValue);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            float TheNaturalWidth = 2 * PaddingHoriz + DigitCount * DigitWidth + (DigitCount - 1) * Spacing;
            if (!ScaleToClient(e.Graphics, TheNaturalWidth))
            {
                return;
            }
            using (Brush TheBrush = new SolidBrush(ForeColor))
            {
                DrawDigits(e.Graphics, TheBrush, PaddingHoriz, Text, DigitCount);
            }
        }
    }
}
