using System;
using System.IO;
using System.Windows.Forms;
using MD.OptionsModular;

namespace MD.OptionsModularUI
{
    /// <summary>
    /// Follows a PictureOption and applies its file, now and on every change, to a picture box or
    /// to a callback. An empty path or a missing file is applied as "" (nothing shown).
    /// </summary>
    public class FileOptionApplier : IDisposable
    {
        /// <summary>
        /// The picture box property the file is applied to.
        /// </summary>
        public enum PictureBoxPropertyEnum
        {
            ImageLocation
        }

        /// <summary>
        /// Applies TheUseFilePath ("" for nothing).
        /// </summary>
        public delegate void ApplyDelegate(FileOptionApplier sender, string TheUseFilePath);

        private PictureOption m_oOption;
        private readonly ApplyDelegate m_oApplyCallback;

        public FileOptionApplier(PictureOption TheOption, PictureBox ThePictureBox, PictureBoxPropertyEnum TheProperty) : this(TheOption, CreateApplyCallbackForPictureBox(ThePictureBox, TheProperty))
        {
        }

        public FileOptionApplier(PictureOption TheOption, ApplyDelegate TheApplyCallback)
        {
            m_oOption = TheOption;
            m_oApplyCallback = TheApplyCallback;
            m_oOption.ValueChanged += m_oOption_ValueChanged;
            Apply();
        }

        /// <summary>
        /// A callback that sets ThePictureBox's TheProperty (ImageLocation, the only one) to the
        /// file path; "" removes the picture.
        /// </summary>
        public static ApplyDelegate CreateApplyCallbackForPictureBox(PictureBox ThePictureBox, PictureBoxPropertyEnum TheProperty)
        {
            return (FileOptionApplier sender, string TheUseFilePath) =>
            {
                ThePictureBox.ImageLocation = TheUseFilePath;
                if (string.IsNullOrEmpty(TheUseFilePath))
                {
                    // Mono keeps the last picture when the location is emptied.
                    ThePictureBox.Image = null;
                }
            };
        }

        private void m_oOption_ValueChanged(BaseOptionValue<string> sender, string NewValue)
        {
            Apply();
        }

        private void Apply()
        {
            string TheFilePath = m_oOption.Value;
            if (string.IsNullOrEmpty(TheFilePath) || !File.Exists(TheFilePath))
            {
                TheFilePath = "";
            }
            m_oApplyCallback(this, TheFilePath);
        }

        /// <summary>
        /// Stops following the option.
        /// </summary>
        public void Dispose()
        {
            if (m_oOption != null)
            {
                m_oOption.ValueChanged -= m_oOption_ValueChanged;
                m_oOption = null;
            }
        }
    }
}
