/*
 * Paints either a fitted message or a zoomed picture, as its options say. Setting Options moves
 * the three change handlers from the old option object to the new one, reloads the picture and
 * repaints. Message and content-kind changes only repaint, because both are read at paint time. A
 * picture-name change reloads the bitmap first. Painting dispatches on ShowContentItem. The
 * message size is found by asking TextAutoSize for the largest size that a measuring callback
 * accepts. Dispose clears Options, which detaches the handlers and releases the bitmap.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MD.OptionsModular;

namespace MD.Common
{
    /// <summary>
    /// Shows the content its Options choose (ShowContentItem): the message, in MessageFont's
    /// typeface at the largest size that fits the control, in ForeColor; or the picture, zoomed to
    /// fit and centred. It follows the options as they change. A missing picture file shows
    /// nothing.
    /// </summary>
    public class ContentDisplay : Control
    {
        /// <summary>
        /// The handlers are attached only to this object.
        /// </summary>
        private ContentDisplayOption m_oOptions;
        private Font m_oMessageFont;
        private bool m_AllowMessageWordWrap;
        /// <summary>
        /// A private copy owned by this control, disposed whenever it is replaced.
        /// </summary>
        private Image m_oPicture;

        public ContentDisplay()
        {
            // Double buffering with all painting in WM_PAINT avoids flicker. ResizeRedraw repaints
            // on every resize, so the message is refitted and the picture rezoomed.
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            // Clicking the control does not take focus.
            SetStyle(ControlStyles.Selectable, false);
            m_oMessageFont = Font;
        }

        #region "Properties"

        /// <summary>
        /// The content to show; null shows nothing.
        /// </summary>
        public ContentDisplayOption Options
        {
            get
            {
                return m_oOptions;
            }
            set
            {
                // Skipping the same object keeps the handlers from being attached twice.
                if (ReferenceEquals(m_oOptions, value))
                {
                    return;
                }
                // Detaching means the old options no longer repaint this control.
                if (m_oOptions != null)
                {
                    m_oOptions.Message.ValueChanged -= Message_ValueChanged;
                    m_oOptions.Picture.ValueChanged -= Picture_ValueChanged;
                    m_oOptions.ShowContentItem.ValueChanged -= ShowContentItem_ValueChanged;
                }
                m_oOptions = value;
                if (m_oOptions != null)
                {
                    m_oOptions.Message.ValueChanged += Message_ValueChanged;
                    m_oOptions.Picture.ValueChanged += Picture_ValueChanged;
                    m_oOptions.ShowContentItem.ValueChanged += ShowContentItem_ValueChanged;
                }
                // The new options may name another file. With null options, this only disposes the
                // old bitmap.
                LoadPicture();
                Invalidate();
            }
        }

        /// <summary>
        /// The typeface and style of the message; its size is fitted to the control.
        /// </summary>
        public Font MessageFont
        {
            get
            {
                return m_oMessageFont;
            }
            set
            {
                m_oMessageFont = value ?? Font;
                Invalidate();
            }
        }

        /// <summary>
        /// True lets the message wrap onto more lines; otherwise it is fitted on one line.
        /// </summary>
        public bool AllowMessageWordWrap
        {
            get
            {
                return m_AllowMessageWordWrap;
            }
            set
            {
                m_AllowMessageWordWrap = value;
                Invalidate();
            }
        }

        #endregion

        #region "Option events"

        /// <summary>
        /// The text is read at paint time, so a repaint is enough.
        /// </summary>
        private void Message_ValueChanged(BaseOptionValue<string> sender, string NewValue)
        {
            Invalidate();
        }

        /// <summary>
        /// The file name changed, so the bitmap must be read again before repainting.
        /// </summary>
        private void Picture_ValueChanged(BaseOptionValue<string> sender, string NewValue)
        {
            LoadPicture();
            Invalidate();
        }

        private void ShowContentItem_ValueChanged(BaseOptionValue<ContentDisplayOption.ContentItemEnum> sender, ContentDisplayOption.ContentItemEnum NewValue)
        {
            Invalidate();
        }

        #endregion

        #region "Drawing"

        /// <summary>
        /// The picture is read into memory, so the file is not kept open.
        /// </summary>
        private void LoadPicture()
        {
            if (m_oPicture != null)
            {
                m_oPicture.Dispose();
                m_oPicture = null;
            }
            string ThePath = (m_oOptions != null) ? m_oOptions.Picture.Value : null;
            // With no file, m_oPicture stays null and DrawPicture draws nothing.
            if (string.IsNullOrEmpty(ThePath) || !File.Exists(ThePath))
            {
                return;
            }
            try
            {
                // Image.FromStream needs its stream for the image's lifetime. Copying into a new
                // Bitmap detaches it, so both streams can be closed here.
                using (var TheStream = new MemoryStream(File.ReadAllBytes(ThePath)))
                using (var TheImage = Image.FromStream(TheStream))
                {
                    m_oPicture = new Bitmap(TheImage);
                }
            }
            catch (Exception)
            {
                // Not a picture: nothing is shown.
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_oOptions == null)
            {
                return;
            }
            // Any value other than these two draws only the background.
            switch (m_oOptions.ShowContentItem.Value)
            {
                case ContentDisplayOption.ContentItemEnum.Message:
                    DrawMessage(e.Graphics);
                    break;
                case ContentDisplayOption.ContentItemEnum.Picture:
                    DrawPicture(e.Graphics);
                    break;
            }
        }

        private TextFormatFlags GetMessageFlags()
        {
            var TheFlags = TextFormatFlags.NoPrefix | TextFormatFlags.NoPadding | TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter;
            TheFlags |= m_AllowMessageWordWrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine;
            return TheFlags;
        }

        private void DrawMessage(Graphics TheGraphics)
        {
            string TheMessage = m_oOptions.Message.Value;
            if (string.IsNullOrEmpty(TheMessage) || ClientSize.Width <= 0 || ClientSize.Height <= 0)
            {
                return;
            }
            var TheFlags = GetMessageFlags();
            // When wrapping, the text is measured against the control's width so lines break
            // there. On a single line the width is unbounded, so the width test rejects sizes that
            // are too wide.
            var TheProposed = m_AllowMessageWordWrap ? new Size(ClientSize.Width, int.MaxValue) : new Size(int.MaxValue, int.MaxValue);
            // The callback answers whether the message at a trial size fits inside the client
            // area.
            float TheSize = TextAutoSize.LargestFittingSize((float TheTrySize) =>
            {
                // Each trial font is disposed after measuring.
                using (var TheTryFont = TextAutoSize.FontOfSize(m_oMessageFont, TheTrySize))
                {
                    var TheNeeded = TextRenderer.MeasureText(TheGraphics, TheMessage, TheTryFont, TheProposed, TheFlags);
                    return TheNeeded.Width <= ClientSize.Width && TheNeeded.Height <= ClientSize.Height;
                }
            });
            using (var TheFont = TextAutoSize.FontOfSize(m_oMessageFont, TheSize))
            {
                // Uses the same flags as the measurement, so the text wraps and centres as it was
                // measured.
                TextRenderer.DrawText(TheGraphics, TheMessage, TheFont, ClientRectangle, ForeColor, TheFlags);
            }
        }

        private void DrawPicture(Graphics TheGraphics)
        {
            if (m_oPicture == null)
            {
                return;
            }
            // The smaller ratio keeps the whole picture visible and may enlarge it. For example, a
            // 200 by 100 area and a 400 by 100 picture give ratios 0.5 and 1, so the picture is
            // drawn 200 by 50 at (0, 25).
            float TheScale = Math.Min((float)ClientSize.Width / m_oPicture.Width, (float)ClientSize.Height / m_oPicture.Height);
            float TheWidth = m_oPicture.Width * TheScale;
            float TheHeight = m_oPicture.Height * TheScale;
            TheGraphics.DrawImage(m_oPicture, (ClientSize.Width - TheWidth) / 2f, (ClientSize.Height - TheHeight) / 2f, TheWidth, TheHeight);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Going through the setter detaches the handlers from the options, and LoadPicture
                // disposes the bitmap.
                Options = null;
            }
            base.Dispose(disposing);
        }
    }
}
