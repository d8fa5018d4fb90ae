using System.Drawing;

namespace GALRARIX.LED
{
    internal partial class LEDDigit
    {
        private abstract partial class SegmentsBase
        {
            /// <summary>
            /// Draws one lit segment as a bar with pointed ends. (X, Y) is the point on the
            /// segment's centre line where it starts; the bar runs from one pixel past it for
            /// WHSize pixels to the right (Horizontal) or down (Vertical), ThickH pixels to either
            /// side of the centre line, so neighbouring segments meet with a 1-pixel gap.
            /// </summary>
            private void DrawSegment(int X, int Y, OrientationEnum Orientation)
            {
                int iX = checked(XOffset + X);
                int iY = checked(YOffset + Y);
                Point[] oPoints;
                checked
                {
                    if (Orientation == OrientationEnum.Horizontal)
                    {
                        oPoints = new Point[] { new Point(iX + 1, iY), new Point(iX + 1 + ThickH, iY - ThickH), new Point(iX + WHSize - ThickH, iY - ThickH), new Point(iX + WHSize, iY), new Point(iX + WHSize - ThickH, iY + ThickH), new Point(iX + 1 + ThickH, iY + ThickH) };
                    }
                    else
                    {
                        oPoints = new Point[] { new Point(iX, iY + 1), new Point(iX + ThickH, iY + 1 + ThickH), new Point(iX + ThickH, iY + WHSize - ThickH), new Point(iX, iY + WHSize), new Point(iX - ThickH, iY + WHSize - ThickH), new Point(iX - ThickH, iY + 1 + ThickH) };
                    }
                }

                using (var oBrush = new SolidBrush(ForeColor))
                {
                    Graphics!.FillPolygon(oBrush, oPoints);
                }
            }
        }
    }
}
