// Stand-in for Microsoft.VisualBasic.PowerPacks.SimpleShape (Visual Basic Power Packs, served by no package registry): the members the program calls.
using System.Drawing;

namespace Microsoft.VisualBasic.PowerPacks
{
    /// <summary>
    /// A shape that fills a rectangle (Bounds) of its container.
    /// </summary>
    internal abstract class SimpleShape : Shape
    {
        private Rectangle m_oBounds;

        protected SimpleShape() : base()
        {
        }

        protected SimpleShape(ShapeContainer parent) : base(parent)
        {
        }

        protected SimpleShape(int left, int top, int width, int height) : base()
        {
            m_oBounds = new Rectangle(left, top, width, height);
        }

        public Rectangle Bounds
        {
            get { return m_oBounds; }
            set { ChangeDrawing(() => m_oBounds = value); }
        }

        public Point Location
        {
            get { return m_oBounds.Location; }
            set { Bounds = new Rectangle(value, m_oBounds.Size); }
        }

        public Size Size
        {
            get { return m_oBounds.Size; }
            set { Bounds = new Rectangle(m_oBounds.Location, value); }
        }

        public int Width
        {
            get { return m_oBounds.Width; }
        }

        public int Height
        {
            get { return m_oBounds.Height; }
        }

        internal Rectangle BoundRect
        {
            get { return m_oBounds; }
        }

        internal override Rectangle ShapeRect
        {
            get { return m_oBounds; }
        }

        /// <summary>
        /// Point p relative to the shape's corner, turned into screen coordinates.
        /// </summary>
        public Point PointToScreen(Point p)
        {
            return Parent.PointToScreen(new Point(p.X + m_oBounds.X, p.Y + m_oBounds.Y));
        }

        /// <summary>
        /// A rectangle without width or height is drawn as a line along it; returns true then.
        /// </summary>
        internal bool DrawLineForEmptyRect(ref Graphics g, Rectangle rect)
        {
            if (rect.Width != 0 && rect.Height != 0)
                return false;
            if (BorderStyle != System.Drawing.Drawing2D.DashStyle.Custom)
            {
                Pen.Width = Utility.GetBorderWidth(rect, BorderWidth, 1);
                g.DrawLine(Pen, rect.Left, rect.Top, rect.Right, rect.Bottom);
            }
            return true;
        }

        /// <summary>
        /// The regions of a rectangle without width or height: the line grown by half the border,
        /// and by 2 pixels more for the selection band.
        /// </summary>
        internal Region GetRegionForEmptyRect(RegionType type, Rectangle rect)
        {
            Rectangle oRect = new Rectangle(0, 0, rect.Width, rect.Height);
            int lGrow = (BorderWidth + 1) / 2 + (type == RegionType.Focus || type == RegionType.FocusInvalidate ? 2 : 0);
            oRect.Inflate(lGrow, lGrow);
            return new Region(oRect);
        }

        /// <summary>
        /// No fill: the program gives its shapes no back or fill colour, so they keep the
        /// transparent default and only their border is drawn.
        /// </summary>
        internal Brush GetFillBrush(Rectangle rect, bool IsRectangle)
        {
            return null;
        }

        /// <summary>
        /// No background image: the program gives its shapes none.
        /// </summary>
        internal Brush GetImageBrush(Rectangle rect)
        {
            return null;
        }
    }
}
