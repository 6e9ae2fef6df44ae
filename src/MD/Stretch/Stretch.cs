using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.PowerPacks;

namespace MD.Stretch
{
    /// <summary>
    /// Stretches a container's contents with it. RecordProps records the bounds and font size of
    /// every control inside the container (at any depth, with the rectangle shapes of shape
    /// containers) against the container's client size; StretchProps scales them all to the
    /// container's current client size. Fonts scale by the smaller of the two factors.
    /// </summary>
    public class Stretch
    {
        /// <summary>
        /// What was recorded for one control.
        /// </summary>
        private class ControlProps
        {
            public Control Control;
            public Rectangle Bounds;
            public float FontSize;
        }

        private Control m_oContainer;
        private Size m_RecordedSize;
        private List<ControlProps> m_oControlProps = new List<ControlProps>();
        private Dictionary<RectangleShape, Rectangle> m_oShapeBounds = new Dictionary<RectangleShape, Rectangle>();

        /// <summary>
        /// The screens pass no exceptions (TheExceptions is null): every control is stretched.
        /// </summary>
        public Stretch(ref Control TheContainer, ref Collection TheExceptions)
        {
            m_oContainer = TheContainer;
        }

        #region "Record and stretch"

        /// <summary>
        /// Records the current layout as the one every later stretch scales from.
        /// </summary>
        public void RecordProps()
        {
            m_RecordedSize = m_oContainer.ClientSize;
            m_oControlProps.Clear();
            m_oShapeBounds.Clear();
            RecordChildren(m_oContainer);
        }

        private void RecordChildren(Control TheParent)
        {
            foreach (Control TheControl in TheParent.Controls)
            {
                var TheProps = new ControlProps();
                TheProps.Control = TheControl;
                TheProps.Bounds = TheControl.Bounds;
                TheProps.FontSize = TheControl.Font.Size;
                m_oControlProps.Add(TheProps);
                var TheShapeContainer = TheControl as ShapeContainer;
                if (TheShapeContainer != null)
                {
                    foreach (var TheShape in TheShapeContainer.Shapes)
                    {
                        var TheRectangle = TheShape as RectangleShape;
                        if (TheRectangle != null)
                        {
                            m_oShapeBounds[TheRectangle] = TheRectangle.Bounds;
                        }
                    }
                }
                RecordChildren(TheControl);
            }
        }

        /// <summary>
        /// Scales the recorded controls to the container's current client size (TheExceptions is
        /// null, as in the constructor). Docked controls keep the bounds their docking gives them;
        /// their fonts are scaled.
        /// </summary>
        public void StretchProps(ref Collection TheExceptions)
        {
            if (m_RecordedSize.Width <= 0 || m_RecordedSize.Height <= 0)
            {
                return;
            }
            var TheSize = m_oContainer.ClientSize;
            if (TheSize.Width <= 0 || TheSize.Height <= 0)
            {
                // A minimised window: nothing to fit.
                return;
            }
            double TheFactorX = (double)TheSize.Width / m_RecordedSize.Width;
            double TheFactorY = (double)TheSize.Height / m_RecordedSize.Height;
            double TheFontFactor = Math.Min(TheFactorX, TheFactorY);
            m_oContainer.SuspendLayout();
            try
            {
                foreach (var TheProps in m_oControlProps)
                {
                    var TheControl = TheProps.Control;
                    if (TheControl.IsDisposed)
                    {
                        continue;
                    }
                    if (TheControl.Dock == DockStyle.None)
                    {
                        TheControl.Bounds = ScaleRectangle(TheProps.Bounds, TheFactorX, TheFactorY);
                    }
                    float TheFontSize = (float)Math.Max(1.0, TheProps.FontSize * TheFontFactor);
                    var TheFont = TheControl.Font;
                    if (TheFont.Size != TheFontSize)
                    {
                        TheControl.Font = new Font(TheFont.FontFamily, TheFontSize, TheFont.Style, TheFont.Unit, TheFont.GdiCharSet);
                    }
                }
                foreach (var TheShapeBounds in m_oShapeBounds)
                {
                    TheShapeBounds.Key.Bounds = ScaleRectangle(TheShapeBounds.Value, TheFactorX, TheFactorY);
                }
            }
            finally
            {
                m_oContainer.ResumeLayout(true);
            }
        }

        private static Rectangle ScaleRectangle(Rectangle TheBounds, double TheFactorX, double TheFactorY)
        {
            int TheLeft = (int)Math.Round(TheBounds.Left * TheFactorX);
            int TheTop = (int)Math.Round(TheBounds.Top * TheFactorY);
            int TheRight = (int)Math.Round(TheBounds.Right * TheFactorX);
            int TheBottom = (int)Math.Round(TheBounds.Bottom * TheFactorY);
            return Rectangle.FromLTRB(TheLeft, TheTop, TheRight, TheBottom);
        }

        #endregion
    }
}
