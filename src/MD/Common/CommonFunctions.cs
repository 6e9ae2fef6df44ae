using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using MD.LED;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.PowerPacks;

namespace MD.Common
{
    /// <summary>
    /// Helpers shared by the screens: setting a property across a container's controls, scaling
    /// shapes, key handlers, centring and printing.
    /// </summary>
    public static class CommonFunctions
    {
        #region "Control properties"

        /// <summary>
        /// Sets ThePropertyName to ThePropertyValue on every control of TheControlType (or derived
        /// from it) inside TheContainer, at any depth. Controls in TheExceptions (which may be
        /// null) are skipped along with the controls inside them.
        /// </summary>
        public static void SetProperty(ref Control TheContainer, ref Type TheControlType, ref string ThePropertyName, ref object ThePropertyValue, ref Collection TheExceptions)
        {
            foreach (Control TheControl in TheContainer.Controls)
            {
                if (IsException(TheControl, TheExceptions))
                {
                    continue;
                }
                if (TheControlType.IsInstanceOfType(TheControl))
                {
                    var TheProperty = TheControl.GetType().GetProperty(ThePropertyName, BindingFlags.Public | BindingFlags.Instance);
                    TheProperty.SetValue(TheControl, ThePropertyValue, null);
                }
                var TheChild = TheControl;
                SetProperty(ref TheChild, ref TheControlType, ref ThePropertyName, ref ThePropertyValue, ref TheExceptions);
            }
        }

        /// <summary>
        /// Sets the digit type of every LED display inside TheContainer, at any depth, except
        /// those in TheExceptions (which may be null).
        /// </summary>
        public static void SetDigitType(Control TheContainer, LEDTypeEnum TheDigitType, ref Collection TheExceptions)
        {
            Type TheControlType = typeof(LEDBase);
            string ThePropertyName = nameof(LEDBase.DigitType);
            object ThePropertyValue = TheDigitType;
            SetProperty(ref TheContainer, ref TheControlType, ref ThePropertyName, ref ThePropertyValue, ref TheExceptions);
        }

        private static bool IsException(Control TheControl, Collection TheExceptions)
        {
            if (TheExceptions == null)
            {
                return false;
            }
            foreach (object TheException in TheExceptions)
            {
                if (ReferenceEquals(TheException, TheControl))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Adds TheHandler to TheContainer's PreviewKeyDown and to every control inside it, except
        /// controls of TheExcludedTypes (or derived from them) and TheExcludedControls (either may
        /// be null). The controls inside an excluded control still get it.
        /// </summary>
        public static void AddPreviewKeyDownHandlerToContainerAndChildren(PreviewKeyDownEventHandler TheHandler, Control TheContainer, Type[] TheExcludedTypes, Control[] TheExcludedControls)
        {
            bool IsExcluded = (TheExcludedControls != null && Array.IndexOf(TheExcludedControls, TheContainer) >= 0);
            if (!IsExcluded && TheExcludedTypes != null)
            {
                foreach (var TheType in TheExcludedTypes)
                {
                    if (TheType.IsInstanceOfType(TheContainer))
                    {
                        IsExcluded = true;
                        break;
                    }
                }
            }
            if (!IsExcluded)
            {
                TheContainer.PreviewKeyDown += TheHandler;
            }
            foreach (Control TheControl in TheContainer.Controls)
            {
                AddPreviewKeyDownHandlerToContainerAndChildren(TheHandler, TheControl, TheExcludedTypes, TheExcludedControls);
            }
        }

        #endregion

        #region "Shapes and forms"

        /// <summary>
        /// Scales the location and size of each rectangle shape in TheShapeContainer by TheFactor,
        /// for the parts TheSpecified names.
        /// </summary>
        public static void ScaleShapes(ref ShapeContainer TheShapeContainer, SizeF TheFactor, BoundsSpecified TheSpecified)
        {
            foreach (var TheShape in TheShapeContainer.Shapes)
            {
                var TheRectangle = TheShape as RectangleShape;
                if (TheRectangle == null)
                {
                    continue;
                }
                var TheBounds = TheRectangle.Bounds;
                if ((TheSpecified & BoundsSpecified.X) != 0)
                {
                    TheBounds.X = (int)Math.Round(TheBounds.X * TheFactor.Width);
                }
                if ((TheSpecified & BoundsSpecified.Y) != 0)
                {
                    TheBounds.Y = (int)Math.Round(TheBounds.Y * TheFactor.Height);
                }
                if ((TheSpecified & BoundsSpecified.Width) != 0)
                {
                    TheBounds.Width = (int)Math.Round(TheBounds.Width * TheFactor.Width);
                }
                if ((TheSpecified & BoundsSpecified.Height) != 0)
                {
                    TheBounds.Height = (int)Math.Round(TheBounds.Height * TheFactor.Height);
                }
                TheRectangle.Bounds = TheBounds;
            }
        }

        /// <summary>
        /// Places TheForm in the middle of TheParentBounds (screen coordinates).
        /// </summary>
        public static void CenterFormInParentBounds(Form TheForm, Rectangle TheParentBounds)
        {
            TheForm.StartPosition = FormStartPosition.Manual;
            // A form larger than its parent is kept on the parent's screen, title bar first.
            Rectangle TheWorkingArea = Screen.FromRectangle(TheParentBounds).WorkingArea;
            int TheLeft = TheParentBounds.Left + (TheParentBounds.Width - TheForm.Width) / 2;
            int TheTop = TheParentBounds.Top + (TheParentBounds.Height - TheForm.Height) / 2;
            TheLeft = Math.Max(TheWorkingArea.Left, Math.Min(TheLeft, TheWorkingArea.Right - TheForm.Width));
            TheTop = Math.Max(TheWorkingArea.Top, Math.Min(TheTop, TheWorkingArea.Bottom - TheForm.Height));
            TheForm.Location = new Point(TheLeft, TheTop);
        }

        #endregion

        #region "Printing"

        /// <summary>
        /// Draws TheControl (with the controls inside it) into a print document and shows it in a
        /// print preview over TheOwner, from which it can be printed. TheFitToPage shrinks the
        /// picture to the page's margins when it is larger. Where no printer is installed the
        /// document can't be laid out, so the same page is drawn here and shown as a picture.
        /// </summary>
        public static void PrintControl(Form TheOwner, Control TheControl, bool TheFitToPage)
        {
            using (var ThePicture = new Bitmap(Math.Max(1, TheControl.Width), Math.Max(1, TheControl.Height)))
            using (var TheDocument = new PrintDocument())
            {
                using (var TheGraphics = Graphics.FromImage(ThePicture))
                {
                    DrawControlAndChildren(TheGraphics, TheControl, Point.Empty);
                }
                TheDocument.DocumentName = TheOwner.Text;
                TheDocument.PrintPage += (object sender, PrintPageEventArgs e) =>
                {
                    DrawPrintPage(e.Graphics, e.MarginBounds, ThePicture, TheFitToPage);
                    e.HasMorePages = false;
                };
                if (TheDocument.PrinterSettings.IsValid)
                {
                    using (var ThePreview = new PrintPreviewDialog())
                    {
                        ThePreview.Document = TheDocument;
                        ThePreview.ShowDialog(TheOwner);
                    }
                }
                else
                {
                    ShowPagePicture(TheOwner, ThePicture, TheFitToPage);
                }
            }
        }

        /// <summary>
        /// Draws TheControl and then the visible controls inside it (back to front) at TheOffset.
        /// </summary>
        private static void DrawControlAndChildren(Graphics TheGraphics, Control TheControl, Point TheOffset)
        {
            if (TheControl.Width <= 0 || TheControl.Height <= 0)
            {
                return;
            }
            using (var TheControlPicture = new Bitmap(TheControl.Width, TheControl.Height))
            {
                TheControl.DrawToBitmap(TheControlPicture, new Rectangle(0, 0, TheControl.Width, TheControl.Height));
                TheGraphics.DrawImageUnscaled(TheControlPicture, TheOffset);
            }
            // The client area may be inset from the control's edge (borders).
            var TheClientOffset = TheControl.PointToScreen(Point.Empty);
            var TheControlOffset = (TheControl.Parent != null) ? TheControl.Parent.PointToScreen(TheControl.Location) : TheClientOffset;
            TheOffset.Offset(TheClientOffset.X - TheControlOffset.X, TheClientOffset.Y - TheControlOffset.Y);
            for (int TheIndex = TheControl.Controls.Count - 1; TheIndex >= 0; TheIndex--)
            {
                var TheChild = TheControl.Controls[TheIndex];
                if (TheChild.Visible)
                {
                    DrawControlAndChildren(TheGraphics, TheChild, new Point(TheOffset.X + TheChild.Left, TheOffset.Y + TheChild.Top));
                }
            }
        }

        private static void DrawPrintPage(Graphics TheGraphics, Rectangle TheMarginBounds, Image ThePicture, bool TheFitToPage)
        {
            float TheScale = 1f;
            if (TheFitToPage)
            {
                TheScale = Math.Min(1f, Math.Min((float)TheMarginBounds.Width / ThePicture.Width, (float)TheMarginBounds.Height / ThePicture.Height));
            }
            TheGraphics.DrawImage(ThePicture, TheMarginBounds.Left, TheMarginBounds.Top, ThePicture.Width * TheScale, ThePicture.Height * TheScale);
        }

        /// <summary>
        /// Shows the page (US Letter at 100 pixels an inch, one-inch margins) in a window.
        /// </summary>
        private static void ShowPagePicture(Form TheOwner, Image ThePicture, bool TheFitToPage)
        {
            using (var ThePage = new Bitmap(850, 1100))
            using (var ThePreview = new Form())
            {
                using (var TheGraphics = Graphics.FromImage(ThePage))
                {
                    TheGraphics.Clear(Color.White);
                    DrawPrintPage(TheGraphics, new Rectangle(100, 100, 650, 900), ThePicture, TheFitToPage);
                }
                var ThePageBox = new PictureBox();
                ThePageBox.Dock = DockStyle.Fill;
                ThePageBox.SizeMode = PictureBoxSizeMode.Zoom;
                ThePageBox.BackColor = Color.Gray;
                ThePageBox.Image = ThePage;
                ThePreview.Text = "Print preview (no printer is installed)";
                ThePreview.ShowInTaskbar = false;
                ThePreview.Size = new Size(620, 800);
                CenterFormInParentBounds(ThePreview, TheOwner.Bounds);
                ThePreview.Controls.Add(ThePageBox);
                ThePreview.ShowDialog(TheOwner);
            }
        }

        #endregion
    }
}
