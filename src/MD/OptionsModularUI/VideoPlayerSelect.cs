/*
 * Edits a video player option's queues. The queue list box mirrors VideoQueues by index, and the
 * controls below it show the queue selected there. LoadQueues rebuilds the list and selects the
 * first queue; LoadSelectedQueue fills and enables the detail controls. Both raise m_Loading so
 * that change events raised by filling do not write back. The name box, the combo boxes and the
 * video buttons write straight to the selected queue and its lists, while the trigger key is
 * edited by the KeySelect bound to the queue's TriggerKey. No handler is attached to the option
 * itself, so values changed elsewhere appear only when Options is set again.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using MD.OptionsModular;

namespace MD.OptionsModularUI
{
    /// <summary>
    /// Edits the video queues of a VideoPlayerOption: add, remove and rename queues, and set the
    /// selected queue's trigger key, videos, and how many, in which order and from where its
    /// videos play. Setting Options (even to the same object) shows its values again.
    /// </summary>
    public class VideoPlayerSelect : UserControl
    {
        #region "Fields"

        private Label lblQueues;
        private ListBox lstQueues;
        private Button btnQueueAdd;
        private Button btnQueueRemove;
        private Label lblName;
        private TextBox txtName;
        private MD.Options.KeySelect ksTriggerKey;
        private Label lblNumberOfVideosToPlay;
        private ComboBox cboNumberOfVideosToPlay;
        private Label lblPlayOrder;
        private ComboBox cboPlayOrder;
        private Label lblWhereToStart;
        private ComboBox cboWhereToStart;
        private Label lblVideos;
        private ListBox lstVideos;
        private Button btnVideoAdd;
        private Button btnVideoRemove;
        /// <summary>
        /// One dialog reused for every add; it is not a control, so Dispose disposes it directly.
        /// </summary>
        private OpenFileDialog ofdVideo;

        private VideoPlayerOption m_oOptions;
        /// <summary>
        /// When this is null, message boxes use the caption "Videos".
        /// </summary>
        private string m_sProgramName;

        // Raised while the controls are filled from the options, so their change events don't
        // write back.
        private bool m_Loading;

        #endregion
        #region "Creation"

        public VideoPlayerSelect()
        {
            lblQueues = new Label();
            lstQueues = new ListBox();
            btnQueueAdd = new Button();
            btnQueueRemove = new Button();
            lblName = new Label();
            txtName = new TextBox();
            ksTriggerKey = new MD.Options.KeySelect();
            lblNumberOfVideosToPlay = new Label();
            cboNumberOfVideosToPlay = new ComboBox();
            lblPlayOrder = new Label();
            cboPlayOrder = new ComboBox();
            lblWhereToStart = new Label();
            cboWhereToStart = new ComboBox();
            lblVideos = new Label();
            lstVideos = new ListBox();
            btnVideoAdd = new Button();
            btnVideoRemove = new Button();
            ofdVideo = new OpenFileDialog();
            // Layout is suspended while the children are created and placed; ResumeLayout(false)
            // then skips the immediate layout pass, because every bound is set explicitly.
            SuspendLayout();

            lblQueues.Text = "Video queues:";
            lblQueues.SetBounds(3, 3, 200, 16);
            // Without integral height the list keeps exactly the height given, instead of rounding
            // it to whole rows.
            lstQueues.IntegralHeight = false;
            lstQueues.SetBounds(3, 20, 200, 96);
            lstQueues.SelectedIndexChanged += lstQueues_SelectedIndexChanged;
            btnQueueAdd.Text = "Add Queue";
            btnQueueAdd.SetBounds(210, 20, 100, 25);
            btnQueueAdd.Click += btnQueueAdd_Click;
            btnQueueRemove.Text = "Remove Queue";
            btnQueueRemove.SetBounds(210, 50, 100, 25);
            btnQueueRemove.Click += btnQueueRemove_Click;

            lblName.Text = "Name:";
            lblName.SetBounds(3, 127, 100, 16);
            txtName.SetBounds(110, 124, 200, 20);
            txtName.TextChanged += txtName_TextChanged;
            ksTriggerKey.KeyLabel = "Trigger key:";
            // A 107-pixel label plus a 180-pixel box fits within the 307-pixel width of the
            // KeySelect.
            ksTriggerKey.LabelWidth = 107;
            ksTriggerKey.BoxWidth = 180;
            ksTriggerKey.SetBounds(3, 150, 307, 20);

            lblNumberOfVideosToPlay.Text = "Videos to play:";
            lblNumberOfVideosToPlay.SetBounds(3, 179, 100, 16);
            cboNumberOfVideosToPlay.SetBounds(110, 176, 200, 21);
            // The items are the boxed enum values themselves, so SelectedItem casts straight back
            // to the enum in WriteQueueOption and in LoadSelectedQueue.
            FillEnumComboBox(cboNumberOfVideosToPlay, typeof(VideoPlayerOptionVideoQueue.NumberOfVideosToPlayEnum));
            cboNumberOfVideosToPlay.SelectedIndexChanged += cboNumberOfVideosToPlay_SelectedIndexChanged;
            lblPlayOrder.Text = "Play order:";
            lblPlayOrder.SetBounds(3, 206, 100, 16);
            cboPlayOrder.SetBounds(110, 203, 200, 21);
            FillEnumComboBox(cboPlayOrder, typeof(VideoPlayerOptionVideoQueue.PlayOrderEnum));
            cboPlayOrder.SelectedIndexChanged += cboPlayOrder_SelectedIndexChanged;
            lblWhereToStart.Text = "Where to start:";
            lblWhereToStart.SetBounds(3, 233, 100, 16);
            cboWhereToStart.SetBounds(110, 230, 200, 21);
            FillEnumComboBox(cboWhereToStart, typeof(VideoPlayerOptionVideoQueue.WhereToStartEnum));
            cboWhereToStart.SelectedIndexChanged += cboWhereToStart_SelectedIndexChanged;

            lblVideos.Text = "Videos:";
            lblVideos.SetBounds(3, 258, 200, 16);
            lstVideos.IntegralHeight = false;
            // Shows a horizontal scroll bar for long video paths.
            lstVideos.HorizontalScrollbar = true;
            lstVideos.SetBounds(3, 275, 200, 90);
            btnVideoAdd.Text = "Add Videos...";
            btnVideoAdd.SetBounds(210, 275, 100, 25);
            btnVideoAdd.Click += btnVideoAdd_Click;
            btnVideoRemove.Text = "Remove Video";
            btnVideoRemove.SetBounds(210, 305, 100, 25);
            btnVideoRemove.Click += btnVideoRemove_Click;

            ofdVideo.Title = "Add Videos";
            ofdVideo.Multiselect = true;
            ofdVideo.Filter = "Video files|*.avi;*.wmv;*.mpg;*.mpeg;*.mp4;*.mov;*.mkv|All files|*.*";

            Controls.AddRange(new Control[] { lblQueues, lstQueues, btnQueueAdd, btnQueueRemove, lblName, txtName, ksTriggerKey, lblNumberOfVideosToPlay, cboNumberOfVideosToPlay, lblPlayOrder, cboPlayOrder, lblWhereToStart, cboWhereToStart, lblVideos, lstVideos, btnVideoAdd, btnVideoRemove });
            Size = new Size(314, 369);
            ResumeLayout(false);
            // With no options yet, this leaves the list empty and every control disabled, Add
            // Queue included.
            LoadQueues();
        }

        #endregion
        #region "Properties"

        /// <summary>
        /// The options edited. Setting it, even to the same object, shows its values again.
        /// </summary>
        public VideoPlayerOption Options
        {
            get
            {
                return m_oOptions;
            }
            set
            {
                // There is no check for the same object, so setting it again always reloads the
                // list and the first queue.
                m_oOptions = value;
                LoadQueues();
            }
        }

        /// <summary>
        /// The program's name, the caption of this control's messages.
        /// </summary>
        public string ProgramName
        {
            get
            {
                return m_sProgramName;
            }
            set
            {
                m_sProgramName = value;
            }
        }

        private VideoPlayerOptionVideoQueue SelectedQueue
        {
            get
            {
                // The index is checked against both the list box and the collection, so a mismatch
                // returns null rather than throwing.
                if (m_oOptions == null || lstQueues.SelectedIndex < 0 || lstQueues.SelectedIndex >= m_oOptions.VideoQueues.Count)
                {
                    return null;
                }
                return m_oOptions.VideoQueues[lstQueues.SelectedIndex];
            }
        }

        #endregion
        #region "Loading"

        /// <summary>
        /// Lists the queues and shows the first one.
        /// </summary>
        private void LoadQueues()
        {
            // The guard covers the clearing of the list, whose change of selection would otherwise
            // load a queue partway through.
            m_Loading = true;
            lstQueues.Items.Clear();
            if (m_oOptions != null)
            {
                foreach (VideoPlayerOptionVideoQueue TheQueue in m_oOptions.VideoQueues)
                {
                    lstQueues.Items.Add(TheQueue.Name.Value);
                }
            }
            // The guard is lowered before the selection is made, so selecting index 0 loads that
            // queue through the handler. The call below covers an empty list, where no selection
            // event fires.
            m_Loading = false;
            if (lstQueues.Items.Count > 0)
            {
                lstQueues.SelectedIndex = 0;
            }
            LoadSelectedQueue();
        }

        /// <summary>
        /// Shows the selected queue's settings, or empty, disabled controls when none is selected.
        /// </summary>
        private void LoadSelectedQueue()
        {
            m_Loading = true;
            var TheQueue = SelectedQueue;
            bool HaveQueue = TheQueue != null;
            // Add Queue is available whenever options are set, even when no queue exists.
            btnQueueAdd.Enabled = m_oOptions != null;
            btnQueueRemove.Enabled = HaveQueue;
            txtName.Enabled = HaveQueue;
            ksTriggerKey.Enabled = HaveQueue;
            cboNumberOfVideosToPlay.Enabled = HaveQueue;
            cboPlayOrder.Enabled = HaveQueue;
            cboWhereToStart.Enabled = HaveQueue;
            lstVideos.Enabled = HaveQueue;
            btnVideoAdd.Enabled = HaveQueue;
            btnVideoRemove.Enabled = HaveQueue;
            // The video list is cleared in both branches, so videos never carry over from another
            // queue.
            lstVideos.Items.Clear();
            if (HaveQueue)
            {
                txtName.Text = TheQueue.Name.Value;
                // The KeySelect is bound to this queue's TriggerKey and edits it directly, without
                // passing through this control.
                ksTriggerKey.Option = TheQueue.TriggerKey;
                cboNumberOfVideosToPlay.SelectedItem = TheQueue.NumberOfVideosToPlay.Value;
                cboPlayOrder.SelectedItem = TheQueue.PlayOrder.Value;
                cboWhereToStart.SelectedItem = TheQueue.WhereToStart.Value;
                foreach (VideoPlayerOptionVideo TheVideo in TheQueue.Videos)
                {
                    lstVideos.Items.Add(TheVideo.VideoFile.Value);
                }
            }
            else
            {
                txtName.Text = "";
                ksTriggerKey.Option = null;
                // Once unbound, the key is also reset, so the previous queue's key is no longer
                // shown.
                ksTriggerKey.KeyCode = Keys.None;
                // An index of -1 clears the shown choice; the resulting events are ignored while
                // m_Loading is set.
                cboNumberOfVideosToPlay.SelectedIndex = -1;
                cboPlayOrder.SelectedIndex = -1;
                cboWhereToStart.SelectedIndex = -1;
            }
            m_Loading = false;
        }

        /// <summary>
        /// The combo box lists the enum's values, each name shown with spaces between its words.
        /// </summary>
        private static void FillEnumComboBox(ComboBox TheComboBox, Type TheEnumType)
        {
            // DropDownList allows only the listed values, with no typed text.
            TheComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            TheComboBox.FormattingEnabled = true;
            // One static handler formats each displayed item for every enum combo box.
            TheComboBox.Format += EnumComboBox_Format;
            foreach (object TheValue in Enum.GetValues(TheEnumType))
            {
                TheComboBox.Items.Add(TheValue);
            }
        }

        private static void EnumComboBox_Format(object sender, ListControlConvertEventArgs e)
        {
            string TheName = e.ListItem.ToString();
            var TheText = new StringBuilder();
            for (int i = 0; i < TheName.Length; i++)
            {
                // A space goes before each capital letter except the first. Example: a value named
                // FirstToLast shows as "First To Last", and capitals in a row are spaced one by
                // one ("ABC" shows as "A B C").
                if (i > 0 && char.IsUpper(TheName[i]))
                {
                    TheText.Append(' ');
                }
                TheText.Append(TheName[i]);
            }
            e.Value = TheText.ToString();
        }

        #endregion
        #region "Queue Events"

        private void lstQueues_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_Loading)
            {
                // Ignores selection changes made while the controls are being filled or the list
                // is being edited.
                return;
            }
            LoadSelectedQueue();
        }

        /// <summary>
        /// A new queue gets a name that no other queue has, and is selected.
        /// </summary>
        private void btnQueueAdd_Click(object sender, EventArgs e)
        {
            if (m_oOptions == null)
            {
                return;
            }
            // The number starts at the count plus one and rises until it is free. Example: with
            // queues "Video Queue 1" and "Video Queue 3", it starts at 3, finds it taken, and uses
            // 4.
            int TheNumber = m_oOptions.VideoQueues.Count + 1;
            while (lstQueues.Items.Contains("Video Queue " + TheNumber.ToString()))
            {
                TheNumber += 1;
            }
            var TheQueue = new VideoPlayerOptionVideoQueue();
            TheQueue.Name.Value = "Video Queue " + TheNumber.ToString();
            m_oOptions.VideoQueues.Add(TheQueue);
            // The queue is appended to the collection and to the list together, so their indexes
            // stay matched.
            lstQueues.Items.Add(TheQueue.Name.Value);
            // Selecting the new item raises the handler, which loads the new queue into the
            // controls.
            lstQueues.SelectedIndex = lstQueues.Items.Count - 1;
            // Focuses the name box with its text selected, so typing replaces the default name.
            txtName.Focus();
            txtName.SelectAll();
        }

        private void btnQueueRemove_Click(object sender, EventArgs e)
        {
            var TheQueue = SelectedQueue;
            if (TheQueue == null)
            {
                return;
            }
            // Nothing is removed unless the user answers Yes.
            if (MessageBox.Show(FindForm(), "Remove the video queue \"" + TheQueue.Name.Value + "\"?", m_sProgramName ?? "Videos", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            // The index is kept before removal, to choose the next selection.
            int TheIndex = lstQueues.SelectedIndex;
            // The KeySelect is unbound from the queue's trigger key before the queue leaves the
            // collection.
            ksTriggerKey.Option = null;
            m_oOptions.VideoQueues.Remove(TheQueue);
            // The guard is raised because removing the selected item changes the selection, and
            // loading then would read a shifted index.
            m_Loading = true;
            lstQueues.Items.RemoveAt(TheIndex);
            m_Loading = false;
            if (lstQueues.Items.Count > 0)
            {
                // Selects the item now at the same index, or the new last one. Example: removing
                // index 2 of 3 selects index 1, and the handler then loads it.
                lstQueues.SelectedIndex = Math.Min(TheIndex, lstQueues.Items.Count - 1);
            }
            else
            {
                // With the list empty no selection event fires, so the controls are cleared and
                // disabled directly.
                LoadSelectedQueue();
            }
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            var TheQueue = SelectedQueue;
            if (m_Loading || TheQueue == null)
            {
                return;
            }
            TheQueue.Name.Value = txtName.Text;
            // The list item is renamed and reselected under the guard, so the handler does not
            // reload the queue into the box that is being typed in.
            m_Loading = true;
            int TheIndex = lstQueues.SelectedIndex;
            lstQueues.Items[TheIndex] = txtName.Text;
            lstQueues.SelectedIndex = TheIndex;
            m_Loading = false;
        }

        private void cboNumberOfVideosToPlay_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The lambda picks which of the selected queue's sub-options the combo box writes.
            WriteQueueOption(cboNumberOfVideosToPlay, TheQueue => TheQueue.NumberOfVideosToPlay);
        }

        private void cboPlayOrder_SelectedIndexChanged(object sender, EventArgs e)
        {
            WriteQueueOption(cboPlayOrder, TheQueue => TheQueue.PlayOrder);
        }

        private void cboWhereToStart_SelectedIndexChanged(object sender, EventArgs e)
        {
            WriteQueueOption(cboWhereToStart, TheQueue => TheQueue.WhereToStart);
        }

        /// <summary>
        /// Writes the value chosen in TheComboBox to the selected queue's option; not while the
        /// controls are filled from the options.
        /// </summary>
        private void WriteQueueOption<T>(ComboBox TheComboBox, Func<VideoPlayerOptionVideoQueue, BaseOptionValue<T>> TheOption)
        {
            var TheQueue = SelectedQueue;
            // SelectedItem is null once the index is -1, as LoadSelectedQueue leaves it when no
            // queue is selected.
            if (m_Loading || TheQueue == null || TheComboBox.SelectedItem == null)
            {
                return;
            }
            // Unboxes the selected item; T must be the enum that FillEnumComboBox listed for this
            // combo box.
            TheOption(TheQueue).Value = (T)TheComboBox.SelectedItem;
        }

        #endregion
        #region "Video Events"

        private void btnVideoAdd_Click(object sender, EventArgs e)
        {
            var TheQueue = SelectedQueue;
            if (TheQueue == null)
            {
                return;
            }
            if (ofdVideo.ShowDialog(FindForm()) != DialogResult.OK)
            {
                return;
            }
            // Files are appended in the dialog's order to both the queue and the list, keeping
            // their indexes matched. A file already in the queue is appended again as a separate
            // video.
            foreach (string TheFile in ofdVideo.FileNames)
            {
                var TheVideo = new VideoPlayerOptionVideo();
                TheVideo.VideoFile.Value = TheFile;
                TheQueue.Videos.Add(TheVideo);
                lstVideos.Items.Add(TheFile);
            }
        }

        private void btnVideoRemove_Click(object sender, EventArgs e)
        {
            var TheQueue = SelectedQueue;
            int TheIndex = lstVideos.SelectedIndex;
            // The index is checked against the queue's own list, not only against the list box.
            if (TheQueue == null || TheIndex < 0 || TheIndex >= TheQueue.Videos.Count)
            {
                return;
            }
            // Removes the video at the same index from the collection and from the list.
            TheQueue.Videos.Remove(TheQueue.Videos[TheIndex]);
            lstVideos.Items.RemoveAt(TheIndex);
            if (lstVideos.Items.Count > 0)
            {
                // Selects the next video, or the new last one when the last was removed.
                lstVideos.SelectedIndex = Math.Min(TheIndex, lstVideos.Items.Count - 1);
            }
        }

        #endregion
        #region "Dispose"

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Unbinds the KeySelect from the selected queue's trigger key.
                ksTriggerKey.Option = null;
                ofdVideo.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
