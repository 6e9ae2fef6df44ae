/*
 * Runs a borderless, semi-transparent, topmost form whose own bounds are the place being chosen,
 * so SelectedBounds just reads and writes Bounds. Mouse down records the start point, the start
 * bounds and the edges GetEdges finds; mouse move rebuilds the bounds from those start values plus
 * the mouse offset, and mouse up ends the drag. The instruction label passes its mouse events to
 * the form, so a drag can start over the text. Each move, resize or title change rewrites the
 * label with the current place and centres it again with the buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MD.NetworkScoreboard
{
    /// <summary>
    /// A plain borderless window standing where a screen will go. The user drags it to move it and
    /// drags its edges or corners to size it; OK keeps its place in SelectedBounds.
    /// </summary>
    public class SizePositionWizard : Form
    {
        #region "Fields"

        /// <summary>
        /// Width in pixels of the band along each side that grabs an edge instead of moving the
        /// window; it is also the size of the grip drawn in the corner.
        /// </summary>
        private const int cEdgeSize = 12;

        private readonly Label m_oInstructions = new Label();
        private readonly Button m_oOk = new Button();
        private readonly Button m_oCancel = new Button();
        /// <summary>
        /// Holds the edges grabbed at mouse down, or None for a move. It is kept for the whole
        /// drag, so leaving the band mid-drag doesn't change what is being sized.
        /// </summary>
        private AnchorStyles m_DragEdges;
        private bool m_Dragging;
        /// <summary>
        /// The mouse's screen position and the form's bounds at mouse down. Each move is measured
        /// from these and not from the last move, so clamping at the minimum size doesn't shift
        /// later steps.
        /// </summary>
        private Point m_oDragStart;
        private Rectangle m_oDragStartBounds;

        #endregion
        #region "Creation"

        public SizePositionWizard()
        {
            FormBorderStyle = FormBorderStyle.None;
            // Manual start position keeps the Bounds set through SelectedBounds when the dialog
            // opens.
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            TopMost = true;
            BackColor = Color.SteelBlue;
            ForeColor = Color.White;
            Opacity = 0.8;
            // The edge dragging in OnMouseMove clamps to this same minimum.
            MinimumSize = new Size(200, 150);
            m_oInstructions.AutoSize = true;
            m_oInstructions.TextAlign = ContentAlignment.MiddleCenter;
            // The label covers the middle of the form, so its events are passed on. The
            // label-relative e.Location doesn't matter, because the handlers read MousePosition.
            m_oInstructions.MouseDown += (sender, e) => OnMouseDown(e);
            m_oInstructions.MouseMove += (sender, e) => OnMouseMove(e);
            m_oInstructions.MouseUp += (sender, e) => OnMouseUp(e);
            m_oOk.Text = "OK";
            m_oOk.DialogResult = DialogResult.OK;
            m_oOk.BackColor = SystemColors.Control;
            m_oOk.ForeColor = SystemColors.ControlText;
            m_oCancel.Text = "Cancel";
            m_oCancel.DialogResult = DialogResult.Cancel;
            m_oCancel.BackColor = SystemColors.Control;
            m_oCancel.ForeColor = SystemColors.ControlText;
            Controls.Add(m_oInstructions);
            Controls.Add(m_oOk);
            Controls.Add(m_oCancel);
            // Enter closes the dialog with OK and Escape closes it with Cancel.
            AcceptButton = m_oOk;
            CancelButton = m_oCancel;
        }

        #endregion
        #region "Properties"

        public Rectangle SelectedBounds
        {
            get
            {
                return Bounds;
            }
            set
            {
                Bounds = value;
            }
        }

        #endregion
        #region "Layout and Painting"

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            UpdateInstructions();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateInstructions();
            Invalidate();
        }

        protected override void OnMove(EventArgs e)
        {
            base.OnMove(e);
            UpdateInstructions();
        }

        /// <summary>
        /// The instructions and the place so far, with OK and Cancel under them, in the middle.
        /// </summary>
        private void UpdateInstructions()
        {
            if (m_oInstructions == null)
            {
                return;
            }
            m_oInstructions.Text = Text + Environment.NewLine + Environment.NewLine + "Drag this window to move the screen." + Environment.NewLine + "Drag an edge or corner to size it." + Environment.NewLine + Environment.NewLine + "X " + Left + ", Y " + Top + ", " + Width + " x " + Height;
            // Centres the label, a 10-pixel gap and the button row vertically. For example, a
            // client height of 300, a label of 100 and buttons of 23 give a top of 83, with the
            // buttons at 193.
            int TheTop = (ClientSize.Height - m_oInstructions.Height - m_oOk.Height - 10) / 2;
            m_oInstructions.Location = new Point((ClientSize.Width - m_oInstructions.Width) / 2, TheTop);
            TheTop += m_oInstructions.Height + 10;
            // The buttons sit 5 pixels on either side of the centre line.
            m_oOk.Location = new Point(ClientSize.Width / 2 - m_oOk.Width - 5, TheTop);
            m_oCancel.Location = new Point(ClientSize.Width / 2 + 5, TheTop);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var ThePen = new Pen(Color.White, 3))
            {
                // The 3-pixel white frame is drawn 1 pixel in, so the whole pen width stays inside
                // the client area.
                e.Graphics.DrawRectangle(ThePen, 1, 1, ClientSize.Width - 3, ClientSize.Height - 3);
            }
            // The grip sits in the bottom-right corner inside the edge band, which GetEdges reads
            // as Bottom | Right.
            ControlPaint.DrawSizeGrip(e.Graphics, BackColor, ClientSize.Width - cEdgeSize - 2, ClientSize.Height - cEdgeSize - 2, cEdgeSize, cEdgeSize);
        }

        #endregion
        #region "Mouse"

        /// <summary>
        /// The edges under the mouse; none means the whole window moves.
        /// </summary>
        private AnchorStyles GetEdges(Point TheScreenPoint)
        {
            Point ThePoint = PointToClient(TheScreenPoint);
            AnchorStyles TheEdges = AnchorStyles.None;
            // The two axes are tested separately, so a corner gives two flags; for example, the
            // point 5, 5 gives Top | Left.
            if (ThePoint.X < cEdgeSize)
            {
                TheEdges |= AnchorStyles.Left;
            }
            else if (ThePoint.X >= ClientSize.Width - cEdgeSize)
            {
                TheEdges |= AnchorStyles.Right;
            }
            if (ThePoint.Y < cEdgeSize)
            {
                TheEdges |= AnchorStyles.Top;
            }
            else if (ThePoint.Y >= ClientSize.Height - cEdgeSize)
            {
                TheEdges |= AnchorStyles.Bottom;
            }
            return TheEdges;
        }

        private static Cursor GetCursor(AnchorStyles TheEdges)
        {
            switch (TheEdges)
            {
                case AnchorStyles.Left:
                case AnchorStyles.Right:
                    return Cursors.SizeWE;
                case AnchorStyles.Top:
                case AnchorStyles.Bottom:
                    return Cursors.SizeNS;
                case AnchorStyles.Top | AnchorStyles.Left:
                case AnchorStyles.Bottom | AnchorStyles.Right:
                    return Cursors.SizeNWSE;
                case AnchorStyles.None:
                    return Cursors.SizeAll;
                // What remains is Top | Right or Bottom | Left, the other diagonal.
                default:
                    return Cursors.SizeNESW;
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Only the left button starts a drag.
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            m_Dragging = true;
            // MousePosition is in screen coordinates, so the offset stays correct while the form
            // moves under the mouse.
            m_oDragStart = MousePosition;
            m_oDragStartBounds = Bounds;
            m_DragEdges = GetEdges(MousePosition);
        }

        /// <summary>
        /// Moves the grabbed edges (or the whole window) by how far the mouse has gone since the
        /// button went down, keeping the minimum size.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!m_Dragging)
            {
                // Without a drag only the cursor changes, showing what a press would do at that
                // point.
                Cursor = GetCursor(GetEdges(MousePosition));
                return;
            }
            int dx = MousePosition.X - m_oDragStart.X;
            int dy = MousePosition.Y - m_oDragStart.Y;
            Rectangle TheStart = m_oDragStartBounds;
            if (m_DragEdges == AnchorStyles.None)
            {
                // A move keeps the start size.
                Location = new Point(TheStart.X + dx, TheStart.Y + dy);
                return;
            }
            int TheLeft = TheStart.Left;
            int TheTop = TheStart.Top;
            int TheRight = TheStart.Right;
            int TheBottom = TheStart.Bottom;
            if ((m_DragEdges & AnchorStyles.Left) != 0)
            {
                // Each grabbed edge moves by the offset but stops MinimumSize away from the
                // opposite edge. For example, with a start left of 100, a right of 400, a minimum
                // width of 200 and a dx of 150, the left edge becomes min(250, 200) = 200.
                TheLeft = Math.Min(TheLeft + dx, TheRight - MinimumSize.Width);
            }
            if ((m_DragEdges & AnchorStyles.Right) != 0)
            {
                TheRight = Math.Max(TheRight + dx, TheLeft + MinimumSize.Width);
            }
            if ((m_DragEdges & AnchorStyles.Top) != 0)
            {
                TheTop = Math.Min(TheTop + dy, TheBottom - MinimumSize.Height);
            }
            if ((m_DragEdges & AnchorStyles.Bottom) != 0)
            {
                TheBottom = Math.Max(TheBottom + dy, TheTop + MinimumSize.Height);
            }
            // Setting Bounds runs OnMove and OnResize, which update the label's text and layout.
            Bounds = Rectangle.FromLTRB(TheLeft, TheTop, TheRight, TheBottom);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Releasing any mouse button ends the drag.
            m_Dragging = false;
        }

        #endregion
    }
}
