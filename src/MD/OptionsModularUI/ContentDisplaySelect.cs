/*
 * Lets the user choose whether a content display option shows its message or its picture, with a
 * TextSelect and a PictureSelect that are handed the option's Message and Picture parts. Setting
 * Options detaches the handler from the previous option's ShowContentItem, passes the new parts
 * (or null) to the two child selects, then attaches to the new ShowContentItem so that a change
 * made elsewhere moves the radio buttons. Both radio buttons feed one handler, which writes the
 * option only for the button that became checked. Disposing sets Options to null. OnLayout places
 * every child at fixed offsets derived from the message box width and the picture size.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MD.OptionsModular;

namespace MD.OptionsModularUI
{
    /// <summary>
    /// Chooses what an area of a screen shows: a message, typed in a box, or a picture. Options
    /// is the content display option it edits; the message and picture are kept either way.
    /// </summary>
    public class ContentDisplaySelect : UserControl, IOptionSelect
    {
        #region "Fields"

        private readonly Label m_oHeader = new Label();
        private readonly RadioButton m_oShowMessage = new RadioButton();
        private readonly RadioButton m_oShowPicture = new RadioButton();
        private readonly MD.Options.TextSelect m_oMessage = new MD.Options.TextSelect();
        private readonly MD.Options.PictureSelect m_oPicture = new MD.Options.PictureSelect();
        /// <summary>
        /// Null until Options is set; while it is set, ShowContentItem_ValueChanged is attached to
        /// its ShowContentItem.
        /// </summary>
        private ContentDisplayOption m_oOptions;

        #endregion
        #region "Creation"

        public ContentDisplaySelect()
        {
            // The header uses a bold copy of this control's own font.
            m_oHeader.Font = new Font(Font, FontStyle.Bold);
            // Both buttons share one handler. Switching the choice raises it twice, once for the
            // button that is unchecked and once for the one that is checked.
            m_oShowMessage.CheckedChanged += ShowItem_CheckedChanged;
            m_oShowPicture.CheckedChanged += ShowItem_CheckedChanged;
            // No label width, because the radio button on the left names the message box.
            m_oMessage.LabelWidth = 0;
            m_oMessage.BoxWidth = 170;
            // The picture gets no label of its own, because the picture radio button above it
            // names it.
            m_oPicture.PictureLabel = "";
            m_oPicture.PictureSize = new Size(230, 55);
            Controls.Add(m_oHeader);
            Controls.Add(m_oShowMessage);
            Controls.Add(m_oMessage);
            Controls.Add(m_oShowPicture);
            Controls.Add(m_oPicture);
            Size = new Size(343, 149);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Setting Options to null detaches the handler from the option, so the option no
                // longer holds a delegate pointing at this disposed control.
                Options = null;
            }
            base.Dispose(disposing);
        }

        #endregion
        #region "Properties"

        public string HeaderText
        {
            get
            {
                return m_oHeader.Text;
            }
            set
            {
                m_oHeader.Text = value;
            }
        }

        public string MessageLabel
        {
            get
            {
                return m_oShowMessage.Text;
            }
            set
            {
                m_oShowMessage.Text = value;
            }
        }

        public string PictureLabel
        {
            get
            {
                return m_oShowPicture.Text;
            }
            set
            {
                m_oShowPicture.Text = value;
            }
        }

        public int MessageBoxWidth
        {
            get
            {
                return (int)m_oMessage.BoxWidth;
            }
            set
            {
                m_oMessage.BoxWidth = value;
                // Lays the control out again, because OnLayout takes the header width and the box
                // bounds from MessageBoxWidth.
                PerformLayout();
            }
        }

        public int MessageMaxLength
        {
            get
            {
                return m_oMessage.MaxLength;
            }
            set
            {
                m_oMessage.MaxLength = value;
            }
        }

        public Size PictureBoxSize
        {
            get
            {
                return m_oPicture.PictureSize;
            }
            set
            {
                m_oPicture.PictureSize = value;
                PerformLayout();
            }
        }

        /// <summary>
        /// Hidden from the designer, so the option object is never serialized into form code.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ContentDisplayOption Options
        {
            get
            {
                return m_oOptions;
            }
            set
            {
                // Detaches from the old option before replacing it, so the old option can no
                // longer move this control's buttons.
                if (m_oOptions != null)
                {
                    m_oOptions.ShowContentItem.ValueChanged -= ShowContentItem_ValueChanged;
                }
                m_oOptions = value;
                // The null-conditional passes null to both child selects when Options is cleared.
                m_oMessage.Option = m_oOptions?.Message;
                m_oPicture.Option = m_oOptions?.Picture;
                if (m_oOptions != null)
                {
                    m_oOptions.ShowContentItem.ValueChanged += ShowContentItem_ValueChanged;
                    // Shows the current choice straight away. Setting the buttons raises
                    // ShowItem_CheckedChanged, which writes the value it has just read back to the
                    // option.
                    ShowContentItem();
                }
            }
        }

        IBaseOption IOptionSelect.BoundOption
        {
            get
            {
                return m_oOptions;
            }
            set
            {
                // Null passes through the cast; any option that is not a ContentDisplayOption
                // throws InvalidCastException.
                Options = (ContentDisplayOption)value;
            }
        }

        #endregion
        #region "Events"

        private void ShowContentItem()
        {
            // Any value other than Picture, including Message, checks the message button.
            bool bPicture = m_oOptions.ShowContentItem.Value == ContentDisplayOption.ContentItemEnum.Picture;
            m_oShowPicture.Checked = bPicture;
            m_oShowMessage.Checked = !bPicture;
        }

        private void ShowItem_CheckedChanged(object sender, EventArgs e)
        {
            // The Checked test skips the event raised for the button being unchecked, so each
            // switch writes the option only once.
            if (m_oOptions != null && ((RadioButton)sender).Checked)
            {
                // The value is read from the picture button rather than from sender, because by
                // now exactly one of the two is checked.
                m_oOptions.ShowContentItem.Value = m_oShowPicture.Checked ? ContentDisplayOption.ContentItemEnum.Picture : ContentDisplayOption.ContentItemEnum.Message;
            }
        }

        private void ShowContentItem_ValueChanged(BaseOptionValue<ContentDisplayOption.ContentItemEnum> sender, ContentDisplayOption.ContentItemEnum NewValue)
        {
            // Redisplays from the option's current value rather than from NewValue.
            ShowContentItem();
        }

        #endregion
        #region "Layout"

        /// <summary>
        /// The header, then the message choice with its box beside it, then the picture choice
        /// with the picture below it.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int iChoiceWidth = 150;
            // Example: with a picture size of 230×55, the picture select is 300 wide and 72 high,
            // placed at (18, 56).
            int iPictureWidth = m_oPicture.PictureSize.Width + 70;
            // Example: with the default box width of 170, the header spans 150 + 170 = 320 pixels.
            m_oHeader.SetBounds(0, 0, iChoiceWidth + MessageBoxWidth, 18);
            m_oShowMessage.SetBounds(0, 22, iChoiceWidth, 20);
            // The message box starts where the 150-pixel radio column ends.
            m_oMessage.SetBounds(iChoiceWidth, 22, MessageBoxWidth, 20);
            m_oShowPicture.SetBounds(0, 48, iChoiceWidth, 20);
            m_oPicture.SetBounds(18, 56, iPictureWidth, m_oPicture.PictureSize.Height + 17);
        }

        #endregion
    }
}
