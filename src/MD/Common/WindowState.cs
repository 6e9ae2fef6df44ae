using System;
using System.Globalization;
using Microsoft.Win32;

namespace MD.Common
{
    /// <summary>
    /// The window size and position an older program ("v2") saved for one of its windows.
    /// </summary>
    /// <remarks>
    /// The older programs saved them with VB's SaveSetting, as strings (REG_SZ), in
    /// HKEY_CURRENT_USER\Software\VB and VBA Program Settings\&lt;program&gt;\&lt;window&gt;:
    /// "Left", "Top", "Width", "Height" as whole numbers of pixels, and, for a normal form only,
    /// "Maximized" and "FullScreen" as "True" or "False" (missing or other text is False). A
    /// stretch form (the score banner, stretched over part of the screen) is never maximized or
    /// full screen. Nothing is returned unless all four of the bounds are stored as numbers.
    /// </remarks>
    public static class WindowState
    {
        #region "Declarations"

        private const string cRegistryRoot = @"Software\VB and VBA Program Settings\";
        private const string cLeft = "Left";
        private const string cTop = "Top";
        private const string cWidth = "Width";
        private const string cHeight = "Height";
        private const string cMaximized = "Maximized";
        private const string cFullScreen = "FullScreen";

        #endregion
        #region "Window states"

        /// <summary>
        /// The saved state of an ordinary window, or null when none is stored.
        /// </summary>
        public static WindowStateOption GetWindowStateNormalForm(string TheProgramName, string TheWindowName)
        {
            return GetWindowState(TheProgramName, TheWindowName, true);
        }

        /// <summary>
        /// The saved bounds of a stretch form, or null when none are stored.
        /// </summary>
        public static WindowStateOption GetWindowStateStretchForm(string TheProgramName, string TheWindowName)
        {
            return GetWindowState(TheProgramName, TheWindowName, false);
        }

        private static WindowStateOption GetWindowState(string TheProgramName, string TheWindowName, bool IsNormalForm)
        {
            using (RegistryKey WindowKey = Registry.CurrentUser.OpenSubKey(cRegistryRoot + TheProgramName + @"\" + TheWindowName))
            {
                if (WindowKey == null)
                {
                    return null;
                }

                int Left;
                int Top;
                int Width;
                int Height;
                if (!ReadNumber(WindowKey, cLeft, out Left) || !ReadNumber(WindowKey, cTop, out Top) || !ReadNumber(WindowKey, cWidth, out Width) || !ReadNumber(WindowKey, cHeight, out Height))
                {
                    return null;
                }

                WindowStateOption TheWindowState = new WindowStateOption();
                TheWindowState.WindowLeft.Value = Left;
                TheWindowState.WindowTop.Value = Top;
                TheWindowState.WindowWidth.Value = Width;
                TheWindowState.WindowHeight.Value = Height;
                TheWindowState.Maximized.Value = IsNormalForm && ReadTrue(WindowKey, cMaximized);
                TheWindowState.FullScreen.Value = IsNormalForm && ReadTrue(WindowKey, cFullScreen);
                return TheWindowState;
            }
        }

        private static bool ReadNumber(RegistryKey TheWindowKey, string TheName, out int TheNumber)
        {
            return int.TryParse(Convert.ToString(TheWindowKey.GetValue(TheName), CultureInfo.InvariantCulture), NumberStyles.Integer, CultureInfo.InvariantCulture, out TheNumber);
        }

        private static bool ReadTrue(RegistryKey TheWindowKey, string TheName)
        {
            bool IsTrue;
            return bool.TryParse(Convert.ToString(TheWindowKey.GetValue(TheName), CultureInfo.InvariantCulture), out IsTrue) && IsTrue;
        }

        #endregion
    }
}
