/*
 * Tests display-screen pieces on bare WinForms controls, without a scoreboard. Stretch and
 * TextAutoSize resize children and fonts, and CommonFunctions.SetProperty sets a property through
 * a tree of controls. FileOptionApplier ties a picture option to a PictureBox, and TriangleShape
 * turns raw mouse messages into Click. Several of these calls take ref arguments, so the tests
 * pass locals.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using MD.Common;
using MD.OptionsModular;
using MD.OptionsModularUI;
using Microsoft.VisualBasic;
using Xunit;

namespace Multisport_Scoreboard_Pro.Tests
{
    /// <summary>
    /// The display screen pieces: stretching, text fitting, setting properties, picture options
    /// and the clickable triangle.
    /// </summary>
    public class DisplayPiecesTests
    {
        [Fact]
        public void Stretch_DoublesBoundsWhenContainerDoubles()
        {
            using (var TheContainer = new Panel())
            {
                TheContainer.Size = new Size(200, 100);
                var TheLabel = new Label();
                TheLabel.Bounds = new Rectangle(10, 20, 30, 40);
                TheLabel.Font = new Font(FontFamily.GenericSansSerif, 10f);
                TheContainer.Controls.Add(TheLabel);
                Control TheControl = TheContainer;
                // Null is passed as the exceptions, and the label inside is still stretched.
                Collection NoExceptions = null;
                var TheStretch = new MD.Stretch.Stretch(ref TheControl, ref NoExceptions);
                // RecordProps comes before the resize, so it holds the 200 by 100 starting state
                // that StretchProps scales from.
                TheStretch.RecordProps();

                TheContainer.Size = new Size(400, 200);
                TheStretch.StretchProps(ref NoExceptions);

                // The container doubled both ways, so each bound doubles: 10,20,30,40 becomes
                // 20,40,60,80, and the 10 point font becomes 20.
                Assert.Equal(new Rectangle(20, 40, 60, 80), TheLabel.Bounds);
                Assert.Equal(20f, TheLabel.Font.Size);
            }
        }

        [Fact]
        public void TextAutoSize_GivesGroupOneSizeThatFitsLongestText()
        {
            var TheShort = new Label { Size = new Size(200, 60), Text = "Hi", Font = new Font(FontFamily.GenericSansSerif, 8f) };
            var TheLong = new Label { Size = new Size(200, 60), Text = "A much longer team name", Font = new Font(FontFamily.GenericSansSerif, 30f) };
            // Two 200 by 60 labels start at 8 and 30 points; RefreshFont must give both one size,
            // set by the longer text.
            var TheAutoSize = new TextAutoSize(false, new Control[] { TheShort, TheLong });
            TheAutoSize.RefreshFont();

            Assert.Equal(TheLong.Font.Size, TheShort.Font.Size);
            var TheFlags = TextFormatFlags.NoPrefix | TextFormatFlags.NoPadding | TextFormatFlags.SingleLine;
            // Measured with single-line, unpadded flags at unlimited size, the longest text must
            // fit inside 200 by 60.
            var TheNeeded = TextRenderer.MeasureText(TheLong.Text, TheLong.Font, new Size(int.MaxValue, int.MaxValue), TheFlags);
            Assert.True(TheNeeded.Width <= 200 && TheNeeded.Height <= 60, "the longest text fits: " + TheNeeded);
            // The size is the largest that fits: one step (a quarter point) bigger doesn't.
            using (var TheBigger = new Font(TheLong.Font.FontFamily, TheLong.Font.Size + 0.25f, TheLong.Font.Style))
            {
                var TheBiggerNeeded = TextRenderer.MeasureText(TheLong.Text, TheBigger, new Size(int.MaxValue, int.MaxValue), TheFlags);
                Assert.True(TheBiggerNeeded.Width > 200 || TheBiggerNeeded.Height > 60, "a bigger size would not fit: " + TheBiggerNeeded);
            }
        }

        [Fact]
        public void SetProperty_SkipsExcludedControls()
        {
            using (var TheContainer = new Panel())
            {
                var TheFirst = new Label();
                var TheExcluded = new Label();
                var TheInner = new Panel();
                var TheNested = new Label();
                var TheButton = new Button();
                TheInner.Controls.Add(TheNested);
                TheContainer.Controls.AddRange(new Control[] { TheFirst, TheExcluded, TheInner, TheButton });
                TheButton.ForeColor = Color.Blue;
                TheExcluded.ForeColor = Color.Green;
                var TheExceptions = new Collection();
                TheExceptions.Add(TheExcluded);

                Control TheControl = TheContainer;
                Type TheType = typeof(Label);
                string TheName = "ForeColor";
                object TheValue = Color.Red;
                // TheType limits the change to Label controls. The nested label inside TheInner is
                // reached, the Button keeps its blue and the excluded label keeps its green.
                CommonFunctions.SetProperty(ref TheControl, ref TheType, ref TheName, ref TheValue, ref TheExceptions);

                Assert.Equal(Color.Red, TheFirst.ForeColor);
                Assert.Equal(Color.Red, TheNested.ForeColor);
                Assert.Equal(Color.Green, TheExcluded.ForeColor);
                Assert.Equal(Color.Blue, TheButton.ForeColor);
            }
        }

        [Fact]
        public void FileOptionApplier_SetsAndClearsImageLocation()
        {
            // The folder is named with a GUID so runs don't collide; finally deletes it with its
            // contents even when an assert fails.
            string TheFolder = Path.Combine(Path.GetTempPath(), "DisplayPiecesTests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(TheFolder);
            try
            {
                string ThePicturePath = Path.Combine(TheFolder, "logo.png");
                // A real 4 by 4 PNG, so the path exists when the option is set.
                using (var TheBitmap = new Bitmap(4, 4))
                {
                    TheBitmap.Save(ThePicturePath, ImageFormat.Png);
                }
                var TheOption = new PictureOption();
                using (var ThePictureBox = new PictureBox())
                using (var TheApplier = new FileOptionApplier(TheOption, ThePictureBox, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation))
                {
                    Assert.True(string.IsNullOrEmpty(ThePictureBox.ImageLocation));

                    TheOption.Value = ThePicturePath;
                    Assert.Equal(ThePicturePath, ThePictureBox.ImageLocation);

                    TheOption.Value = "";
                    Assert.True(string.IsNullOrEmpty(ThePictureBox.ImageLocation));

                    // A path to a file that doesn't exist also leaves ImageLocation empty, just as
                    // the empty value does.
                    TheOption.Value = Path.Combine(TheFolder, "missing.png");
                    Assert.True(string.IsNullOrEmpty(ThePictureBox.ImageLocation));
                }
            }
            finally
            {
                Directory.Delete(TheFolder, true);
            }
        }

        [Fact]
        public void TriangleShape_RaisesClick()
        {
            using (var TheForm = new Form())
            {
                var TheTriangle = new TriangleShape { Bounds = new Rectangle(10, 10, 27, 27), TriangleDirection = TriangleShape.TriangleDirectionEnum.Left };
                TheForm.Controls.Add(TheTriangle);
                // The form is shown and pumped so the triangle has a window handle before messages
                // are sent to it.
                TheForm.Show();
                Application.DoEvents();
                int TheClicks = 0;
                TheTriangle.Click += (object sender, EventArgs e) => TheClicks += 1;

                // A left button press and release in the middle, as the window system delivers them.
                var TheWndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
                // The low word holds x and the high word holds y, so both are 13, near the middle
                // of the 27 by 27 control.
                var ThePoint = (IntPtr)((13 << 16) | 13);
                foreach (int TheMessage in new int[] { 0x0201, 0x0202 })
                {
                    // WndProc is protected, so it is called by reflection. wParam is 1 on the
                    // press, marking the left button down, and 0 on the release.
                    var TheMsg = Message.Create(TheTriangle.Handle, TheMessage, (IntPtr)(TheMessage == 0x0201 ? 1 : 0), ThePoint);
                    TheWndProc.Invoke(TheTriangle, new object[] { TheMsg });
                }
                Application.DoEvents();

                // A press and a release at one point must give exactly one click.
                Assert.Equal(1, TheClicks);
            }
        }
    }
}
