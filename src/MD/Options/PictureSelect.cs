/*
 * Lets the user pick a picture file or clear it, showing a zoomed preview beside the two buttons.
 * Every change of the path, whether from either button or from ShowValue, goes through the Picture
 * setter. That setter loads a copy of the file into the preview and writes the path to the bound
 * option. The preview owns that image: ShowPreview disposes each one as it is replaced, and
 * Dispose replaces the last one with nothing. OnLayout puts the preview at the left under the
 * label and stacks the buttons to its right.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MD.Options
{
    /// <summary>
    /// A label over a preview of a picture file, with buttons to choose another file or to clear
    /// it. Picture is the file's path; empty for no picture.
    /// </summary>
    public class PictureSelect : OptionSelectBase<string>
    {
        #region "Fields"

        private readonly Label m_oLabel = new Label();
        private readonly PictureBox m_oPreview = new PictureBox();
        private readonly Button m_oChangeButton = new Button();
        private readonly Button m_oClearButton = new Button();
        private string m_sPicture = "";
        /// <summary>
        /// The preview's size; the buttons start 4 pixels to its right, so changing it moves them
        /// too.
        /// </summary>
        private Size m_oPictureSize = new Size(75, 75);

        #endregion
        #region "Creation"

        public PictureSelect()
        {
            m_oPreview.BorderStyle = BorderStyle.FixedSingle;
            // Zoom scales the picture to fit the box and keeps its shape.
            m_oPreview.SizeMode = PictureBoxSizeMode.Zoom;
            m_oChangeButton.Text = "Change";
            m_oChangeButton.Click += m_oChangeButton_Click;
            m_oClearButton.Text = "Clear";
            m_oClearButton.Click += m_oClearButton_Click;
            Controls.Add(m_oLabel);
            Controls.Add(m_oPreview);
            Controls.Add(m_oChangeButton);
            Controls.Add(m_oClearButton);
            // Fits the default 75 by 75 preview under the 15-pixel label, with 59 pixels left for
            // the buttons.
            Size = new Size(138, 91);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Disposes the last preview image, which the picture box does not dispose itself;
                // this is done before base.Dispose disposes the child controls.
                ShowPreview(null);
            }
            base.Dispose(disposing);
        }

        #endregion
        #region "Properties"

        public string PictureLabel
        {
            get
            {
                return m_oLabel.Text;
            }
            set
            {
                m_oLabel.Text = value;
            }
        }

        public Font LabelFont
        {
            get
            {
                return m_oLabel.Font;
            }
            set
            {
                m_oLabel.Font = value;
            }
        }

        public Font ButtonFont
        {
            get
            {
                return m_oChangeButton.Font;
            }
            set
            {
                m_oChangeButton.Font = value;
                m_oClearButton.Font = value;
            }
        }

        public string ChangeButtonText
        {
            get
            {
                return m_oChangeButton.Text;
            }
            set
            {
                m_oChangeButton.Text = value;
            }
        }

        public string ClearButtonText
        {
            get
            {
                return m_oClearButton.Text;
            }
            set
            {
                m_oClearButton.Text = value;
            }
        }

        public Size PictureSize
        {
            get
            {
                return m_oPictureSize;
            }
            set
            {
                m_oPictureSize = value;
                PerformLayout();
            }
        }

        /// <summary>
        /// The picture file's path. Setting it shows the picture and writes the path to the bound
        /// option.
        /// </summary>
        [DefaultValue("")]
        public string Picture
        {
            get
            {
                return m_sPicture;
            }
            set
            {
                // Null is kept as "", so the getter never returns null.
                m_sPicture = value ?? "";
                // A file that is missing or can't be read leaves the preview empty but keeps the
                // path.
                ShowPreview(LoadPicture(m_sPicture));
                // Runs on every set, including one that comes through ShowValue.
                WriteOption(m_sPicture);
            }
        }

        #endregion
        #region "Preview"

        /// <summary>
        /// A copy of the picture in memory, so the file is not kept open; null when the path is
        /// empty or the file is not a picture that can be read.
        /// </summary>
        private static Image LoadPicture(string ThePath)
        {
            // Checking first avoids an exception for an empty or missing path.
            if (string.IsNullOrEmpty(ThePath) || !File.Exists(ThePath))
            {
                return null;
            }
            try
            {
                // The original is disposed as the using ends, which releases the file; the
                // returned Bitmap is a separate copy.
                using (var TheImage = Image.FromFile(ThePath))
                {
                    return new Bitmap(TheImage);
                }
            }
            catch (Exception)
            {
                // Any failure, such as a file that is not a picture, gives an empty preview rather
                // than an error.
                return null;
            }
        }

        private void ShowPreview(Image TheImage)
        {
            var TheOldImage = m_oPreview.Image;
            // The new image is in place before the old one is disposed, so the box never holds a
            // disposed image.
            m_oPreview.Image = TheImage;
            if (TheOldImage != null)
            {
                TheOldImage.Dispose();
            }
        }

        #endregion
        #region "Events"

        private void m_oChangeButton_Click(object sender, EventArgs e)
        {
            using (var TheDialog = new OpenFileDialog())
            {
                TheDialog.Title = "Select Picture";
                TheDialog.Filter = "Pictures|*.bmp;*.gif;*.jpg;*.jpeg;*.png;*.tif;*.tiff|All files|*.*";
                if (!string.IsNullOrEmpty(m_sPicture))
                {
                    // Starts the dialog at the current file.
                    TheDialog.FileName = m_sPicture;
                }
                if (TheDialog.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    // Cancel leaves the path unchanged.
                    Picture = TheDialog.FileName;
                }
            }
        }

        private void m_oClearButton_Click(object sender, EventArgs e)
        {
            // Empties the preview and writes "" to the option.
            Picture = "";
        }

        protected override bool IsShowing(string TheValue)
        {
            // Null counts as "", the same as the setter stores it.
            return m_sPicture == (TheValue ?? "");
        }

        protected override void ShowValue(string TheValue)
        {
            Picture = TheValue;
        }

        #endregion
        #region "Layout"

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int iTop = 15;
            int iButtonsLeft = m_oPictureSize.Width + 4;
            // Max keeps the button width at least 1 when the control is narrower than the preview.
            int iButtonsWidth = Math.Max(Width - iButtonsLeft, 1);
            // With the default 138 width and 75 by 75 preview: the label spans the full width and
            // is 15 high, and the preview starts at y 15. The buttons sit at x 79 and are 59 wide,
            // with Change at y 15 and Clear at y 42, leaving 4 pixels between them.
            m_oLabel.SetBounds(0, 0, Width, iTop);
            m_oPreview.SetBounds(0, iTop, m_oPictureSize.Width, m_oPictureSize.Height);
            m_oChangeButton.SetBounds(iButtonsLeft, iTop, iButtonsWidth, 23);
            m_oClearButton.SetBounds(iButtonsLeft, iTop + 27, iButtonsWidth, 23);
        }

        #endregion
    }
}
