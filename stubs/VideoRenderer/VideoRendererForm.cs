// Stand-in for the video renderer (the window a video plays in). The real renderer is outside
// code that is not rebuilt here: this window does not decode video, it shows the name of the
// file that "plays" until the video is stopped or the window is clicked, which ends that video.
// What plays, and in which order, is decided by MD.Common.VideoPlayer.ExternalController.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace VideoRenderer
{
    /// <summary>
    /// The window a video plays in. PlayFile shows a file; a click on the window ends it and
    /// raises VideoEnded; StopPlaying ends it without raising VideoEnded.
    /// </summary>
    public class VideoRendererForm : Form
    {
        #region "Events"

        public delegate void VideoEndedEventHandler(VideoRendererForm sender, string TheVideoFile);

        /// <summary>
        /// Raised when the playing video ends by itself (here: its window is clicked).
        /// </summary>
        public event VideoEndedEventHandler VideoEnded;

        #endregion
        #region "Fields"

        private Label m_oFileNameLabel;

        // The file that plays, or null when nothing plays.
        private string m_sVideoFile;

        #endregion
        #region "Creation"

        public VideoRendererForm()
        {
            Text = "Video";
            BackColor = Color.Black;
            ForeColor = Color.White;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(640, 360);
            ShowInTaskbar = false;
            TopMost = true;

            m_oFileNameLabel = new Label();
            m_oFileNameLabel.Dock = DockStyle.Fill;
            m_oFileNameLabel.TextAlign = ContentAlignment.MiddleCenter;
            m_oFileNameLabel.Font = new Font(FontFamily.GenericSansSerif, 16f);
            m_oFileNameLabel.Click += Renderer_Click;
            Controls.Add(m_oFileNameLabel);
            Click += Renderer_Click;
        }

        #endregion
        #region "Playing"

        /// <summary>
        /// Shows the window playing TheVideoFile, in place of any video it played before.
        /// </summary>
        public void PlayFile(string TheVideoFile)
        {
            m_sVideoFile = TheVideoFile;
            m_oFileNameLabel.Text = Path.GetFileName(TheVideoFile) + Environment.NewLine + Environment.NewLine + "(video renderer stand-in: click to end)";
            if (!Visible)
            {
                Show();
            }
        }

        /// <summary>
        /// Ends the video without raising VideoEnded and hides the window.
        /// </summary>
        public void StopPlaying()
        {
            m_sVideoFile = null;
            m_oFileNameLabel.Text = "";
            Hide();
        }

        /// <summary>
        /// Ends the playing video as if it had reached its end.
        /// </summary>
        public void EndVideo()
        {
            if (m_sVideoFile == null)
            {
                return;
            }
            string TheVideoFile = m_sVideoFile;
            m_sVideoFile = null;
            VideoEnded?.Invoke(this, TheVideoFile);
        }

        private void Renderer_Click(object sender, EventArgs e)
        {
            EndVideo();
        }

        /// <summary>
        /// Closing the window by its close box ends the video too; the window is kept for the
        /// next video.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                EndVideo();
                if (m_sVideoFile == null)
                {
                    Hide();
                }
            }
            base.OnFormClosing(e);
        }

        #endregion
    }
}
