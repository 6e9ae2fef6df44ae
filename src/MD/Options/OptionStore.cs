using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using MD.LED;
using MD.Timing;
using Microsoft.Win32;

namespace MD.Options
{
    /// <summary>
    /// The settings of an older program ("v2"), read from where it saved them. Each entry is added
    /// with its name and default first, then LoadFromRegistry replaces the default of every entry
    /// the older program saved. Entries of different kinds may share a name ("Video1" is a key
    /// and a media file), so each kind has its own section.
    /// </summary>
    /// <remarks>
    /// The older programs saved with VB's SaveSetting, so every value is a string (REG_SZ) named
    /// after the entry, in
    /// HKEY_CURRENT_USER\Software\VB and VBA Program Settings\&lt;program&gt;\&lt;section&gt;:
    /// <list type="bullet">
    /// <item>section "Keys": the Keys value as a whole number, e.g. "83" for S, "19" for Pause.</item>
    /// <item>section "Colors": the colour's ARGB number (Color.ToArgb), e.g. "-16744448" for Green.</item>
    /// <item>section "Text": the text as it is.</item>
    /// <item>section "Pictures": the picture file's path; "" is no picture.</item>
    /// <item>section "Media": the media file's path; "" is no file.</item>
    /// <item>section "Times": the TimeSpan as TimeSpan.ToString writes it ("c" format,
    /// [d.]hh:mm:ss[.fffffff]), e.g. "00:20:00" for 20 minutes, "00:00:00.5000000" for half a
    /// second.</item>
    /// <item>section "ClockDirections": TimeKeeper.CountDirectionEnum as a number, Up = "0",
    /// Down = "1" (Enum.TryParse also reads the name).</item>
    /// <item>section "DigitTypes": LEDTypeEnum as a number, Segments = "0",
    /// SegmentsThicker = "1" (Enum.TryParse also reads the name).</item>
    /// </list>
    /// An entry keeps its default where nothing is stored or where the stored text can't be read
    /// as its kind. A disallowed key is refused: stored, the entry keeps its default; as a
    /// default, the entry gets Keys.None.
    /// </remarks>
    public class OptionStore
    {
        #region "Declarations"

        private const string cRegistryRoot = @"Software\VB and VBA Program Settings\";
        private const string cSectionKeys = "Keys";
        private const string cSectionColors = "Colors";
        private const string cSectionText = "Text";
        private const string cSectionPictures = "Pictures";
        private const string cSectionMedia = "Media";
        private const string cSectionTimes = "Times";
        private const string cSectionClockDirections = "ClockDirections";
        private const string cSectionDigitTypes = "DigitTypes";

        private readonly List<Keys> m_oDisallowedKeys = new List<Keys>();
        private readonly Dictionary<string, Keys> m_oKeys = new Dictionary<string, Keys>();
        private readonly Dictionary<string, Color> m_oColors = new Dictionary<string, Color>();
        private readonly Dictionary<string, string> m_oTexts = new Dictionary<string, string>();
        private readonly Dictionary<string, string> m_oPictures = new Dictionary<string, string>();
        private readonly Dictionary<string, string> m_oMedia = new Dictionary<string, string>();
        private readonly Dictionary<string, TimeSpan> m_oTimes = new Dictionary<string, TimeSpan>();
        private readonly Dictionary<string, TimeKeeper.CountDirectionEnum> m_oClockDirections = new Dictionary<string, TimeKeeper.CountDirectionEnum>();
        private readonly Dictionary<string, LEDTypeEnum> m_oDigitTypes = new Dictionary<string, LEDTypeEnum>();

        /// <summary>
        /// Reads the stored text of one entry; returns the entry's new value, or TheCurrentValue
        /// when the text can't be used.
        /// </summary>
        private delegate T ReadStoredTextHandler<T>(string TheStoredText, T TheCurrentValue);

        #endregion
        #region "Adding entries"

        /// <summary>
        /// Keys are refused if disallowed, so KeyDisallow goes before KeyAdd.
        /// TheDescription is taken as the older store took it; nothing reads it.
        /// </summary>
        public void KeyAdd(string TheName, Keys TheDefault, string TheDescription = "")
        {
            m_oKeys[TheName] = IsKeyDisallowed(TheDefault) ? Keys.None : TheDefault;
        }

        public void ColorAdd(string TheName, Color TheDefault, string TheDescription = "")
        {
            m_oColors[TheName] = TheDefault;
        }

        public void TextAdd(string TheName, string TheDefault, string TheDescription = "")
        {
            m_oTexts[TheName] = TheDefault;
        }

        /// <summary>
        /// Without a default, the entry has no picture ("").
        /// </summary>
        public void PictureAdd(string TheName, string TheDefault = "", string TheDescription = "")
        {
            m_oPictures[TheName] = TheDefault;
        }

        /// <summary>
        /// Without a default, the entry has no file ("").
        /// </summary>
        public void MediaAdd(string TheName, string TheDefault = "", string TheDescription = "")
        {
            m_oMedia[TheName] = TheDefault;
        }

        public void TimeAdd(string TheName, TimeSpan TheDefault, string TheDescription = "")
        {
            m_oTimes[TheName] = TheDefault;
        }

        public void ClockDirectionAdd(string TheName, TimeKeeper.CountDirectionEnum TheDefault, string TheDescription = "")
        {
            m_oClockDirections[TheName] = TheDefault;
        }

        public void DigitTypeAdd(string TheName, LEDTypeEnum TheDefault, string TheDescription = "")
        {
            m_oDigitTypes[TheName] = TheDefault;
        }

        /// <summary>
        /// A key the older program did not let any action have.
        /// </summary>
        public void KeyDisallow(Keys TheKey)
        {
            if (!m_oDisallowedKeys.Contains(TheKey))
            {
                m_oDisallowedKeys.Add(TheKey);
            }
        }

        #endregion
        #region "Values"

        public Keys this[string TheName]
        {
            get
            {
                return m_oKeys[TheName];
            }
        }

        public string get_Text(string TheName)
        {
            return m_oTexts[TheName];
        }

        public Color get_Color(string TheName)
        {
            return m_oColors[TheName];
        }

        public TimeSpan get_Time(string TheName)
        {
            return m_oTimes[TheName];
        }

        public string get_Picture(string TheName)
        {
            return m_oPictures[TheName];
        }

        public string get_Media(string TheName)
        {
            return m_oMedia[TheName];
        }

        public TimeKeeper.CountDirectionEnum get_ClockDirection(string TheName)
        {
            return m_oClockDirections[TheName];
        }

        public LEDTypeEnum get_DigitType(string TheName)
        {
            return m_oDigitTypes[TheName];
        }

        #endregion
        #region "Loading"

        /// <summary>
        /// Reads every added entry that TheProgramName saved (see the class remarks for where and
        /// how). Entries it did not save keep their defaults; nothing happens when the program
        /// saved nothing.
        /// </summary>
        public void LoadFromRegistry(string TheProgramName)
        {
            using (RegistryKey ProgramKey = Registry.CurrentUser.OpenSubKey(cRegistryRoot + TheProgramName))
            {
                if (ProgramKey == null)
                {
                    return;
                }
                LoadSection(ProgramKey, cSectionKeys, m_oKeys, ReadKey);
                LoadSection(ProgramKey, cSectionColors, m_oColors, ReadColor);
                LoadSection(ProgramKey, cSectionText, m_oTexts, ReadText);
                LoadSection(ProgramKey, cSectionPictures, m_oPictures, ReadText);
                LoadSection(ProgramKey, cSectionMedia, m_oMedia, ReadText);
                LoadSection(ProgramKey, cSectionTimes, m_oTimes, ReadTime);
                LoadSection(ProgramKey, cSectionClockDirections, m_oClockDirections, ReadEnum);
                LoadSection(ProgramKey, cSectionDigitTypes, m_oDigitTypes, ReadEnum);
            }
        }

        private void LoadSection<T>(RegistryKey TheProgramKey, string TheSection, Dictionary<string, T> TheEntries, ReadStoredTextHandler<T> TheReader)
        {
            using (RegistryKey SectionKey = TheProgramKey.OpenSubKey(TheSection))
            {
                if (SectionKey == null)
                {
                    return;
                }
                foreach (string TheName in new List<string>(TheEntries.Keys))
                {
                    object StoredValue = SectionKey.GetValue(TheName);
                    if (StoredValue != null)
                    {
                        TheEntries[TheName] = TheReader(Convert.ToString(StoredValue, CultureInfo.InvariantCulture), TheEntries[TheName]);
                    }
                }
            }
        }

        private Keys ReadKey(string TheStoredText, Keys TheCurrentValue)
        {
            int KeyNumber;
            if (!int.TryParse(TheStoredText, NumberStyles.Integer, CultureInfo.InvariantCulture, out KeyNumber) || IsKeyDisallowed((Keys)KeyNumber))
            {
                return TheCurrentValue;
            }
            return (Keys)KeyNumber;
        }

        private Color ReadColor(string TheStoredText, Color TheCurrentValue)
        {
            int Argb;
            if (!int.TryParse(TheStoredText, NumberStyles.Integer, CultureInfo.InvariantCulture, out Argb))
            {
                return TheCurrentValue;
            }
            return Color.FromArgb(Argb);
        }

        private string ReadText(string TheStoredText, string TheCurrentValue)
        {
            return TheStoredText;
        }

        private TimeSpan ReadTime(string TheStoredText, TimeSpan TheCurrentValue)
        {
            TimeSpan StoredTime;
            if (!TimeSpan.TryParseExact(TheStoredText, "c", CultureInfo.InvariantCulture, out StoredTime))
            {
                return TheCurrentValue;
            }
            return StoredTime;
        }

        private T ReadEnum<T>(string TheStoredText, T TheCurrentValue) where T : struct
        {
            T StoredValue;
            if (!Enum.TryParse(TheStoredText, out StoredValue) || !Enum.IsDefined(typeof(T), StoredValue))
            {
                return TheCurrentValue;
            }
            return StoredValue;
        }

        private bool IsKeyDisallowed(Keys TheKey)
        {
            return m_oDisallowedKeys.Contains(TheKey);
        }

        #endregion
    }
}
