/*
 * Lists the queue names of a VideoPlayerOption, plays the selected queue or stops playback through
 * an ExternalController, and shows what plays. Setting VideoPlayerOptions lists the queues again.
 * Setting VideoPlayerController goes through a private property that moves the PlayingChanged
 * subscription from the old controller to the new one, so the label keeps up with the controller's
 * own changes. Play, a double-click in the list and Stop do nothing without a controller. Dispose
 * clears both references, which also unsubscribes from the controller.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using MD.OptionsModular;

namespace MD.Common
{
    /// <summary>
    /// Lists the video queues, plays and stops them through a video player controller, shows
    /// what plays, and offers a "Configure" link that raises ConfigureClicked.
    /// </summary>
    public class VideoPlayerControl : UserControl
    {
        #region "Events"

        public delegate void ConfigureClickedEventHandler(VideoPlayerControl sender, EventArgs e);
        public event ConfigureClickedEventHandler ConfigureClicked;

        #endregion
        #region "Fields"

        private ListBox lstQueues;
        private Button btnPlay;
        private Button btnStop;
        private Label lblPlaying;
        private LinkLabel lnkConfigure;
        private VideoPlayerOption m_oVideoPlayerOptions;
        /// <summary>
        /// Backing store for the private m_oVideoPlayerController property; assign through that
        /// property, not here, so the PlayingChanged subscription follows the controller.
        /// </summary>
        private MD.Common.VideoPlayer.ExternalController _m_oVideoPlayerController;

        #endregion
        #region "Creation"

        public VideoPlayerControl()
        {
            lstQueues = new ListBox();
            btnPlay = new Button();
            btnStop = new Button();
            lblPlaying = new Label();
            lnkConfigure = new LinkLabel();
            SuspendLayout();

            lstQueues.IntegralHeight = false;
            lstQueues.Location = new Point(3, 3);
            lstQueues.Size = new Size(200, 84);
            // Anchored on all four sides, the list grows with the control, while the buttons and
            // link, anchored top-right, keep their distance from the right edge and the label
            // stays along the bottom.
            lstQueues.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
            // A double-click in the list plays the selected queue the same way the Play button
            // does.
            lstQueues.DoubleClick += btnPlay_Click;

            btnPlay.Text = "Play";
            btnPlay.Location = new Point(209, 3);
            btnPlay.Size = new Size(84, 26);
            btnPlay.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnPlay.Click += btnPlay_Click;

            btnStop.Text = "Stop";
            btnStop.Location = new Point(209, 33);
            btnStop.Size = new Size(84, 26);
            btnStop.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnStop.Click += btnStop_Click;

            lnkConfigure.Text = "Configure";
            lnkConfigure.AutoSize = true;
            lnkConfigure.Location = new Point(209, 66);
            lnkConfigure.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lnkConfigure.LinkClicked += lnkConfigure_LinkClicked;

            lblPlaying.AutoEllipsis = true;
            lblPlaying.Location = new Point(3, 92);
            lblPlaying.Size = new Size(290, 24);
            lblPlaying.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;

            Controls.Add(lstQueues);
            Controls.Add(btnPlay);
            Controls.Add(btnStop);
            Controls.Add(lnkConfigure);
            Controls.Add(lblPlaying);
            Size = new Size(296, 120);
            ResumeLayout(false);
            PerformLayout();
            // With no controller yet, this shows "Not playing" from the start.
            UpdatePlaying();
        }

        #endregion
        #region "Properties"

        /// <summary>
        /// The controller that plays the queues and says what plays.
        /// </summary>
        public MD.Common.VideoPlayer.ExternalController VideoPlayerController
        {
            get
            {
                return m_oVideoPlayerController;
            }
            set
            {
                // Assigning the private property moves the PlayingChanged handler to the new
                // controller before the label is refreshed from it.
                m_oVideoPlayerController = value;
                UpdatePlaying();
            }
        }

        /// <summary>
        /// The options whose queues are listed; UpdateVideoQueues lists them again.
        /// </summary>
        public VideoPlayerOption VideoPlayerOptions
        {
            get
            {
                return m_oVideoPlayerOptions;
            }
            set
            {
                m_oVideoPlayerOptions = value;
                // The list is built at once; later changes to the options' queues show only after
                // UpdateVideoQueues is called again.
                UpdateVideoQueues();
            }
        }

        public Color LinkColor
        {
            get
            {
                return lnkConfigure.LinkColor;
            }
            set
            {
                lnkConfigure.LinkColor = value;
            }
        }

        public Color ActiveLinkColor
        {
            get
            {
                return lnkConfigure.ActiveLinkColor;
            }
            set
            {
                lnkConfigure.ActiveLinkColor = value;
            }
        }

        private MD.Common.VideoPlayer.ExternalController m_oVideoPlayerController
        {
            get
            {
                return _m_oVideoPlayerController;
            }

            // The setter locks this instance, so two assignments can't interleave their
            // unsubscribe and subscribe steps.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // A new delegate for the same method and target compares equal to the one added
                // earlier, so removing it with -= unsubscribes from the old controller.
                var handler = new MD.Common.VideoPlayer.ExternalController.PlayingChangedEventHandler(m_oVideoPlayerController_PlayingChanged);
                if (_m_oVideoPlayerController != null)
                {
                    _m_oVideoPlayerController.PlayingChanged -= handler;
                }

                _m_oVideoPlayerController = value;
                if (_m_oVideoPlayerController != null)
                {
                    _m_oVideoPlayerController.PlayingChanged += handler;
                }
            }
        }

        #endregion
        #region "Queues"

        /// <summary>
        /// Lists the queues' names again, keeping the selected name where it still exists.
        /// </summary>
        public void UpdateVideoQueues()
        {
            // The names are strings, so the earlier selection can be found again by value after
            // the list is rebuilt.
            object TheSelected = lstQueues.SelectedItem;
            lstQueues.BeginUpdate();
            lstQueues.Items.Clear();
            if (m_oVideoPlayerOptions != null)
            {
                foreach (VideoPlayerOptionVideoQueue TheQueue in m_oVideoPlayerOptions.VideoQueues)
                {
                    lstQueues.Items.Add(TheQueue.Name.Value);
                }
            }
            lstQueues.EndUpdate();
            // For example, with "A" and "B" listed and "B" selected, listing "B" and "C" keeps
            // "B"; if "B" is gone, the first name is selected; with null or empty options nothing
            // is selected.
            if (TheSelected != null && lstQueues.Items.Contains(TheSelected))
            {
                lstQueues.SelectedItem = TheSelected;
            }
            else if (lstQueues.Items.Count > 0)
            {
                lstQueues.SelectedIndex = 0;
            }
        }

        private void btnPlay_Click(object sender, EventArgs e)
        {
            // The controller is asked to play only when a controller is set and a name is
            // selected.
            if (m_oVideoPlayerController == null || lstQueues.SelectedItem == null)
            {
                return;
            }
            m_oVideoPlayerController.PlayQueue((string)lstQueues.SelectedItem);
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            if (m_oVideoPlayerController == null)
            {
                return;
            }
            m_oVideoPlayerController.Stop();
        }

        private void lnkConfigure_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ConfigureClicked?.Invoke(this, EventArgs.Empty);
        }

        private void m_oVideoPlayerController_PlayingChanged(MD.Common.VideoPlayer.ExternalController sender)
        {
            UpdatePlaying();
        }

        /// <summary>
        /// Shows the queue and file that play.
        /// </summary>
        private void UpdatePlaying()
        {
            // A controller that is set but not playing shows the same text as no controller.
            if (m_oVideoPlayerController == null || !m_oVideoPlayerController.IsPlaying)
            {
                lblPlaying.Text = "Not playing";
                return;
            }
            // Only the file name of the video is shown: queue "Intro" playing a file at
            // C:\Videos\a.mp4 shows "Playing: Intro - a.mp4", and AutoEllipsis shortens text that
            // doesn't fit.
            lblPlaying.Text = "Playing: " + m_oVideoPlayerController.PlayingQueueName + " - " + System.IO.Path.GetFileName(m_oVideoPlayerController.PlayingVideoFile);
        }

        #endregion
        #region "Dispose"

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Clearing through the private property also removes this control's PlayingChanged
                // handler from the controller.
                m_oVideoPlayerController = null;
                m_oVideoPlayerOptions = null;
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
