using System.Drawing;
using System.Windows.Forms;
using GALRARIX.Common;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.PowerPacks;
using Xunit;

namespace Baseball_Scoreboard_Pro.Tests
{
    public class ShapesTests
    {
        /// <summary>
        /// A form holding a ShapeContainer with the scoreboard's outer frame (shpOuter).
        /// </summary>
        private static Form NewFrameForm(out RectangleShape Frame)
        {
            var oForm = new Form { BackColor = Color.Black, ClientSize = new Size(400, 300) };
            var oContainer = new ShapeContainer { Location = new Point(0, 0), Margin = new Padding(0), Name = "ShapeContainer1", Size = new Size(400, 300) };
            // The frame is at (12, 65) and 376 x 200 in size, with a border 7 pixels wide.
            Frame = new RectangleShape { BorderColor = Color.White, BorderWidth = 7, Location = new Point(12, 65), Name = "shpOuter", SelectionColor = Color.Transparent, Size = new Size(376, 200) };
            oContainer.Shapes.AddRange(new Shape[] { Frame });
            oForm.Controls.Add(oContainer);
            return oForm;
        }

        [Fact]
        public void TheFrameIsDrawnAsAWhiteBorder()
        {
            using (var oForm = NewFrameForm(out RectangleShape Frame))
            using (var oImage = new Bitmap(400, 300))
            {
                Control oContainer = oForm.Controls[0];
                oContainer.DrawToBitmap(oImage, new Rectangle(0, 0, 400, 300));
                // x = 12 is the frame's left edge; y = 65 + 200 + 3 = 268 is still inside the
                // 7-pixel bottom border.
                Assert.Equal(Color.White.ToArgb(), oImage.GetPixel(12, 150).ToArgb());
                Assert.Equal(Color.White.ToArgb(), oImage.GetPixel(200, 65 + 200 + 3).ToArgb());
                // The middle of the frame and the area above it (y = 40) stay black.
                Assert.Equal(Color.Black.ToArgb(), oImage.GetPixel(200, 150).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), oImage.GetPixel(200, 40).ToArgb());
            }
        }

        [Fact]
        public void StretchScalesAndCentresTheShapes()
        {
            using (var oForm = NewFrameForm(out RectangleShape Frame))
            {
                var oList = new ListView { View = View.Details, Bounds = new Rectangle(0, 0, 100, 50) };
                oList.Columns.Add("Team", 40);
                oForm.Controls.Add(oList);
                Control oControl = oForm;
                Collection oExclude = null;
                // A null exclude collection leaves nothing out of the stretch.
                var oStretch = new Stretch(ref oControl, ref oExclude);
                oStretch.RecordProps();
                // A column added after the layout was recorded keeps its width.
                oList.Columns.Add("Runs", 30);

                // Twice as wide and three times as high: the factor is 2 and the layout is centred
                // vertically, (900 - 600) / 2 = 150 down.
                oForm.ClientSize = new Size(800, 900);
                oStretch.StretchProps(ref oExclude);
                // 12 * 2 = 24, 65 * 2 + 150 = 280, 376 * 2 = 752 and 200 * 2 = 400; the border
                // width doubles too, from 7 to 14.
                Assert.Equal(new Rectangle(24, 150 + 130, 752, 400), Frame.Bounds);
                Assert.Equal(14, Frame.BorderWidth);
                // The recorded column doubles from 40 to 80, while the one added afterwards stays
                // at 30.
                Assert.Equal(80, oList.Columns[0].Width);
                Assert.Equal(30, oList.Columns[1].Width);
            }
        }
    }
}
