// Stand-in for Microsoft.VisualBasic.PowerPacks.LineShape (Visual Basic Power Packs, served by no package registry): the members the program calls.
using System.Drawing;

namespace Microsoft.VisualBasic.PowerPacks
{
    /// <summary>
    /// A line from StartPoint (X1, Y1) to EndPoint (X2, Y2) in its container.
    /// </summary>
    internal class LineShape : Shape
    {
        private Point m_oStartPoint;
        private Point m_oEndPoint;

        public Point StartPoint
        {
            get { return m_oStartPoint; }
            set { ChangeDrawing(() => m_oStartPoint = value); }
        }

        public Point EndPoint
        {
            get { return m_oEndPoint; }
            set { ChangeDrawing(() => m_oEndPoint = value); }
        }

        public int X1
        {
            get { return m_oStartPoint.X; }
        }

        public int Y1
        {
            get { return m_oStartPoint.Y; }
        }

        public int X2
        {
            get { return m_oEndPoint.X; }
        }

        public int Y2
        {
            get { return m_oEndPoint.Y; }
        }

        internal override Rectangle ShapeRect
        {
            get { return Rectangle.FromLTRB(X1, Y1, X2, Y2); }
        }

        internal override void DrawInternal(Graphics g, Rectangle rect)
        {
            if (BorderStyle == System.Drawing.Drawing2D.DashStyle.Custom)
                return;
            Pen.Width = BorderWidth;
            g.DrawLine(Pen, rect.Left, rect.Top, rect.Right, rect.Bottom);
        }

        /// <summary>
        /// Every region of a line is the box it paints (ExtentBounds).
        /// </summary>
        internal override Region GetRegionInternal(RegionType type)
        {
            Rectangle oRect = ExtentBounds;
            oRect.Offset(-X1, -Y1);
            return new Region(oRect);
        }
    }
}
