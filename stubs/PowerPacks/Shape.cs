// Stand-in for Microsoft.VisualBasic.PowerPacks.Shape (Visual Basic Power Packs, served by no package registry): the members the program calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    /// <summary>
    /// A shape drawn by the ShapeContainer that holds it. Coordinates are the container's; the
    /// regions a shape builds are relative to the corner of its ShapeRect.
    /// </summary>
    internal abstract class Shape : Component
    {
        /// <summary>
        /// State flag set while the shape is selected (clicked) in its container.
        /// </summary>
        internal const int STATE_SELECTED = 1;

        private ShapeContainer m_oParent;
        private int m_lState;
        private Color m_oBorderColor = SystemColors.WindowText;
        private DashStyle m_oBorderStyle = DashStyle.Solid;
        private int m_lBorderWidth = 1;
        private bool m_bEnabled = true;
        private Color m_oSelectionColor = SystemColors.Highlight;
        private Pen m_oPen;
        private Region m_oCachedRegion;

        /// <summary>
        /// Raised when a click in the container selects the shape.
        /// </summary>
        public event EventHandler Enter;

        /// <summary>
        /// Raised for the keys the container gets while the shape is selected.
        /// </summary>
        public event PreviewKeyDownEventHandler PreviewKeyDown;

        protected Shape()
        {
        }

        protected Shape(ShapeContainer parent)
        {
            Parent = parent;
        }

        public string Name { get; set; } = "";

        /// <summary>
        /// Setting it moves the shape into that container's Shapes (or out of any, for null).
        /// </summary>
        public ShapeContainer Parent
        {
            get
            {
                return m_oParent;
            }
            set
            {
                if (value == m_oParent)
                    return;
                if (m_oParent != null)
                    m_oParent.Shapes.Remove(this);
                if (value != null)
                    value.Shapes.Add(this);
            }
        }

        public Color BorderColor
        {
            get { return m_oBorderColor; }
            set { ChangeDrawing(() => m_oBorderColor = value); }
        }

        /// <summary>
        /// DashStyle.Custom draws no border.
        /// </summary>
        public DashStyle BorderStyle
        {
            get { return m_oBorderStyle; }
            set { ChangeDrawing(() => m_oBorderStyle = value); }
        }

        public int BorderWidth
        {
            get { return m_lBorderWidth; }
            set { ChangeDrawing(() => m_lBorderWidth = value); }
        }

        /// <summary>
        /// A disabled shape is never selected and shows no selection.
        /// </summary>
        public bool Enabled
        {
            get { return m_bEnabled; }
            set { ChangeDrawing(() => m_bEnabled = value); }
        }

        /// <summary>
        /// Colour of the hatched band drawn around the shape while it is selected.
        /// </summary>
        public Color SelectionColor
        {
            get { return m_oSelectionColor; }
            set { ChangeDrawing(() => m_oSelectionColor = value); }
        }

        /// <summary>
        /// The border pen in BorderColor and BorderStyle; the drawing code sets its width.
        /// </summary>
        internal Pen Pen
        {
            get
            {
                if (m_oPen == null)
                    m_oPen = new Pen(m_oBorderColor);
                m_oPen.Color = m_oBorderColor;
                if (m_oBorderStyle != DashStyle.Custom)
                    m_oPen.DashStyle = m_oBorderStyle;
                return m_oPen;
            }
        }

        /// <summary>
        /// The rectangle the shape is drawn in (for a line: from its start to its end point).
        /// </summary>
        internal abstract Rectangle ShapeRect { get; }

        /// <summary>
        /// Everything the shape paints: ShapeRect made positive and grown by half the border.
        /// </summary>
        internal Rectangle ExtentBounds
        {
            get
            {
                Rectangle oRect = ShapeRect;
                oRect = Rectangle.FromLTRB(Math.Min(oRect.Left, oRect.Right), Math.Min(oRect.Top, oRect.Bottom), Math.Max(oRect.Left, oRect.Right), Math.Max(oRect.Top, oRect.Bottom));
                oRect.Inflate((BorderWidth + 1) / 2, (BorderWidth + 1) / 2);
                return oRect;
            }
        }

        internal bool CanInvalidate
        {
            get { return m_oParent != null && m_oParent.IsHandleCreated; }
        }

        internal abstract void DrawInternal(Graphics g, Rectangle rect);

        internal abstract Region GetRegionInternal(RegionType type);

        /// <summary>
        /// Point p is in the container's coordinates; the test uses the shape's hit-test region.
        /// </summary>
        internal virtual bool IsHit(Point p)
        {
            if (m_oCachedRegion == null)
                m_oCachedRegion = GetRegionInternal(RegionType.HitTest);
            return m_oCachedRegion != null && m_oCachedRegion.IsVisible(p.X - ShapeRect.X, p.Y - ShapeRect.Y);
        }

        internal void ClearCachedRegion()
        {
            if (m_oCachedRegion != null)
                m_oCachedRegion.Dispose();
            m_oCachedRegion = null;
        }

        internal bool GetState(int Flag)
        {
            return (m_lState & Flag) == Flag;
        }

        /// <summary>
        /// Area to repaint for the shape, in the container's coordinates: ExtentBounds plus the
        /// selection band and antialiased edge pixels.
        /// </summary>
        internal Region GetInvalidateRegion()
        {
            Rectangle oRect = ExtentBounds;
            oRect.Inflate(3, 3);
            return new Region(oRect);
        }

        internal void InvalidateInternal(Region OldRegion, Region NewRegion, bool DisposeRegions)
        {
            if (CanInvalidate)
            {
                m_oParent.Invalidate(OldRegion);
                m_oParent.Invalidate(NewRegion);
            }
            if (DisposeRegions)
            {
                OldRegion.Dispose();
                NewRegion.Dispose();
            }
        }

        /// <summary>
        /// Makes a change to where or how the shape is drawn and repaints what it covered before
        /// and covers after.
        /// </summary>
        internal void ChangeDrawing(Action Change)
        {
            Region oOldRegion = CanInvalidate ? GetInvalidateRegion() : null;
            Change();
            ClearCachedRegion();
            if (oOldRegion != null)
                InvalidateInternal(oOldRegion, GetInvalidateRegion(), true);
        }

        /// <summary>
        /// Called by the ShapeCollection that takes the shape in or lets it go.
        /// </summary>
        internal void SetParent(ShapeContainer NewParent)
        {
            m_oParent = NewParent;
        }

        /// <summary>
        /// Called by the container when a click selects the shape or selects something else.
        /// </summary>
        internal void SetSelected(bool Selected)
        {
            if (GetState(STATE_SELECTED) == Selected)
                return;
            ChangeDrawing(() => m_lState = Selected ? m_lState | STATE_SELECTED : m_lState & ~STATE_SELECTED);
            if (Selected)
                Enter?.Invoke(this, EventArgs.Empty);
        }

        internal void RaisePreviewKeyDown(PreviewKeyDownEventArgs e)
        {
            PreviewKeyDown?.Invoke(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Parent = null;
                ClearCachedRegion();
                if (m_oPen != null)
                    m_oPen.Dispose();
                m_oPen = null;
            }
            base.Dispose(disposing);
        }
    }
}
