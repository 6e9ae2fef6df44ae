/*
 * Holds a window's left, top, width and height and its maximized and full-screen flags as child
 * option values, which start at zero and false; Copy takes every value of another instance through
 * CopyFrom.
 */
using MD.OptionsModular;

namespace MD.Common
{
    /// <summary>
    /// Where a window is and how it is shown.
    /// </summary>
    public class WindowStateOption : BaseOptionObject
    {
        #region "Creation"

        public WindowStateOption()
        {
            Maximized = new BooleanOption(false);
            FullScreen = new BooleanOption(false);
            WindowLeft = new IntegerOption(0);
            WindowTop = new IntegerOption(0);
            WindowWidth = new IntegerOption(0);
            WindowHeight = new IntegerOption(0);
            // Called after all six fields exist; WindowState's reader then sets the bounds from
            // the stored numbers.
            LinkChildren();
        }

        #endregion

        public BooleanOption Maximized;
        public BooleanOption FullScreen;
        public IntegerOption WindowLeft;
        public IntegerOption WindowTop;
        public IntegerOption WindowWidth;
        public IntegerOption WindowHeight;

        /// <summary>
        /// Takes every value of TheSource.
        /// </summary>
        public void Copy(WindowStateOption TheSource)
        {
            CopyFrom(TheSource);
        }
    }
}
