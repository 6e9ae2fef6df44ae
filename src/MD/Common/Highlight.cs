using System;
using System.Drawing;
using System.Windows.Forms;

namespace MD.Common
{
    /// <summary>
    /// Draws a frame in BackColor around the selected element. The highlight is a control of the
    /// element's parent, Thickness * ThicknessProportion pixels larger than the element on every
    /// side and placed just behind it, so only the frame shows.
    /// </summary>
    public class Highlight : Control
    {
        private Control m_oElement;
        private bool m_HideHighlight;
        private long m_Thickness = 3;
        private float m_ThicknessProportion = 1f;

        public Highlight()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
            Visible = false;
        }

        #region "Properties"

        /// <summary>
        /// True hides the frame whatever is selected.
        /// </summary>
        public bool HideHighlight
        {
            get
            {
                return m_HideHighlight;
            }
            set
            {
                m_HideHighlight = value;
                UpdateFrame();
            }
        }

        /// <summary>
        /// The frame's thickness in pixels, before ThicknessProportion.
        /// </summary>
        public long Thickness
        {
            get
            {
                return m_Thickness;
            }
            set
            {
                m_Thickness = value;
                UpdateFrame();
            }
        }

        /// <summary>
        /// The factor applied to Thickness.
        /// </summary>
        public float ThicknessProportion
        {
            get
            {
                return m_ThicknessProportion;
            }
            set
            {
                m_ThicknessProportion = value;
                UpdateFrame();
            }
        }

        #endregion

        #region "Selection"

        /// <summary>
        /// Frames TheElement. Null clears the selection, as the screens do after a stretch (the
        /// frame's place was worked out for the old layout) or when HideHighlight changed.
        /// TheForceRedraw also repaints the frame when its bounds did not change.
        /// </summary>
        public void SelectedElement(Control TheElement, bool TheForceRedraw)
        {
            m_oElement = TheElement;
            UpdateFrame();
            if (TheForceRedraw)
            {
                Invalidate();
            }
        }

        /// <summary>
        /// Removes the frame when TheElement is the selected one.
        /// </summary>
        public void ElementNotSelected(Control TheElement)
        {
            if (ReferenceEquals(TheElement, m_oElement))
            {
                m_oElement = null;
                UpdateFrame();
            }
        }

        private void UpdateFrame()
        {
            int TheThickness = (int)Math.Round(m_Thickness * m_ThicknessProportion);
            if (m_Thickness > 0 && TheThickness < 1)
            {
                TheThickness = 1;
            }
            if (m_HideHighlight || TheThickness <= 0 || m_oElement == null || m_oElement.IsDisposed || m_oElement.Parent == null || !m_oElement.Visible)
            {
                Visible = false;
                return;
            }
            var TheParent = m_oElement.Parent;
            if (!ReferenceEquals(Parent, TheParent))
            {
                TheParent.Controls.Add(this);
            }
            Bounds = Rectangle.Inflate(m_oElement.Bounds, TheThickness, TheThickness);
            // Just behind the element in the z-order (a higher index is further back).
            int TheElementIndex = TheParent.Controls.GetChildIndex(m_oElement);
            int TheOwnIndex = TheParent.Controls.GetChildIndex(this);
            if (TheOwnIndex != TheElementIndex + 1)
            {
                TheParent.Controls.SetChildIndex(this, TheOwnIndex > TheElementIndex ? TheElementIndex + 1 : TheElementIndex);
            }
            Visible = true;
        }

        #endregion
    }
}
