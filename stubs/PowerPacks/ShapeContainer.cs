// Stand-in for Microsoft.VisualBasic.PowerPacks.ShapeContainer and ShapeCollection (Visual Basic Power Packs, served by no package registry): the members the program calls.
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    /// <summary>
    /// The control that holds and paints shapes. Like the library's, it fills its parent and is
    /// meant to sit behind the parent's other controls; a click selects the shape under it.
    /// </summary>
    internal class ShapeContainer : UserControl
    {
        private readonly ShapeCollection m_oShapes;
        private Shape m_oSelectedShape;

        public ShapeContainer() : base()
        {
            m_oShapes = new ShapeCollection(this);
            Dock = DockStyle.Fill;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// Drawn in order, so a later shape paints over an earlier one.
        /// </summary>
        public ShapeCollection Shapes
        {
            get { return m_oShapes; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (Shape oShape in m_oShapes)
                oShape.DrawInternal(e.Graphics, oShape.ShapeRect);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Shape oHit = null;
            // The topmost (last drawn) enabled shape under the pointer is the one clicked.
            for (int i = m_oShapes.Count - 1; i >= 0 && oHit == null; i--)
            {
                Shape oShape = m_oShapes[i];
                if (oShape.Enabled && oShape.ExtentBounds.Contains(e.Location) && oShape.IsHit(e.Location))
                    oHit = oShape;
            }
            SelectShape(oHit);
        }

        protected override void OnPreviewKeyDown(PreviewKeyDownEventArgs e)
        {
            base.OnPreviewKeyDown(e);
            if (m_oSelectedShape != null)
                m_oSelectedShape.RaisePreviewKeyDown(e);
        }

        protected override void OnLostFocus(System.EventArgs e)
        {
            base.OnLostFocus(e);
            SelectShape(null);
        }

        /// <summary>
        /// Called by the collection too, so a shape taken out is no longer selected.
        /// </summary>
        internal void SelectShape(Shape NewShape)
        {
            if (NewShape == m_oSelectedShape)
                return;
            if (m_oSelectedShape != null)
                m_oSelectedShape.SetSelected(false);
            m_oSelectedShape = NewShape;
            if (NewShape != null)
            {
                Focus();
                NewShape.SetSelected(true);
            }
        }
    }

    /// <summary>
    /// The shapes of a ShapeContainer; adding a shape makes the container its Parent and
    /// repaints.
    /// </summary>
    internal class ShapeCollection : Collection<Shape>
    {
        private readonly ShapeContainer m_oOwner;

        internal ShapeCollection(ShapeContainer Owner)
        {
            m_oOwner = Owner;
        }

        public void AddRange(Shape[] Shapes)
        {
            foreach (Shape oShape in Shapes)
                Add(oShape);
        }

        protected override void InsertItem(int index, Shape item)
        {
            // A shape is in one container only.
            if (item.Parent != null)
            {
                item.Parent.Shapes.Remove(item);
                index = System.Math.Min(index, Count);
            }
            base.InsertItem(index, item);
            item.SetParent(m_oOwner);
            m_oOwner.Invalidate();
        }

        protected override void RemoveItem(int index)
        {
            Shape oShape = this[index];
            m_oOwner.SelectShape(null);
            base.RemoveItem(index);
            oShape.SetParent(null);
            m_oOwner.Invalidate();
        }

        protected override void ClearItems()
        {
            m_oOwner.SelectShape(null);
            foreach (Shape oShape in this)
                oShape.SetParent(null);
            base.ClearItems();
            m_oOwner.Invalidate();
        }
    }
}
