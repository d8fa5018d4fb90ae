/*
 * Gives shape designers the move and resize behaviour for a shape that has a single rectangular
 * Bounds. GetAdornmentsHitTest maps a screen point to one of eight grab zones around the shape,
 * and GetCursor and CanDrag interpret that flag. While the mouse moves, DrawFeedback previews the
 * adjusted rectangle in screen coordinates. Drag then applies the same AdjustBounds arithmetic to
 * the Bounds property inside one undoable designer transaction. DrawAdornments paints the
 * selection frame and the handles at the same 6-pixel offsets that the hit test checks, so the two
 * must change together.
 */
using System;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks.Design
{
    internal abstract class SimpleShapeDesigner : ShapeDesigner
    {
        #region Members

        private static int MINSIZE = 1;
        #endregion
        #region methods
        public SimpleShapeDesigner()
        {
        }
        #endregion

        #region Properties
        private SimpleShape SimpleShape
        {
            get
            {
                // Throws InvalidCastException if the designer is attached to a component that is
                // not a SimpleShape.
                return (SimpleShape)this.Component;
            }
        }
        #endregion

        #region method

        /// <summary>
        /// Shifts and resizes a rectangle by the drag delta (x, y) for the edge or corner named by
        /// hitFlag, and sets adjusted when the flag was one it handles; HitMove only translates the
        /// rectangle, and left or top drags move the origin and shrink the size by the same delta.
        /// </summary>
        private static System.Drawing.Rectangle AdjustBounds(HitFlag hitFlag, System.Drawing.Rectangle bounds, int x, int y, ref bool adjusted)
        {
            adjusted = false;
            if (hitFlag == HitFlag.HitMove)
            {
                adjusted = true;
                bounds.X += x;
                bounds.Y += y;
                return bounds;
            }
            if (hitFlag == HitFlag.HitLeft | hitFlag == HitFlag.HitTopLeft | hitFlag == HitFlag.HitBottomLeft)
            {
                adjusted = true;
                // X moves by at most the old width, but Width below still subtracts the full x.
                // For example, X=10, W=20, x=5 gives X=15, W=15, while x=30 gives X=30, W=-10,
                // which is then raised to 1.
                bounds.X += Math.Min(x, bounds.Width - 0);
            }
            if (hitFlag == HitFlag.HitTop | hitFlag == HitFlag.HitTopLeft | hitFlag == HitFlag.HitTopRight)
            {
                adjusted = true;
                bounds.Y += Math.Min(y, bounds.Height - 0);
            }
            if (hitFlag == HitFlag.HitLeft | hitFlag == HitFlag.HitTopLeft | hitFlag == HitFlag.HitBottomLeft)
            {
                adjusted = true;
                bounds.Width -= x;
            }
            if (hitFlag == HitFlag.HitRight | hitFlag == HitFlag.HitTopRight | hitFlag == HitFlag.HitBottomRight)
            {
                adjusted = true;
                bounds.Width += x;
            }
            if (hitFlag == HitFlag.HitTop | hitFlag == HitFlag.HitTopLeft | hitFlag == HitFlag.HitTopRight)
            {
                adjusted = true;
                bounds.Height -= y;
            }
            if (hitFlag == HitFlag.HitBottom | hitFlag == HitFlag.HitBottomLeft | hitFlag == HitFlag.HitBottomRight)
            {
                adjusted = true;
                bounds.Height += y;
            }
            // Both dimensions end at least 1 pixel, so dragging an edge past the opposite one
            // collapses the shape instead of producing a negative size.
            bounds.Width = Math.Max(bounds.Width, 1);
            bounds.Height = Math.Max(bounds.Height, 1);
            return bounds;
        }
        public override bool CanDrag(HitFlag hitObj)
        {
            // Only the move flag and the eight edge and corner flags start a drag; any other flag,
            // such as HitNone, HitStart or HitEnd, returns false.
            switch (hitObj)
            {
                case HitFlag.HitMove:
                case HitFlag.HitBottom:
                case HitFlag.HitBottomLeft:
                case HitFlag.HitBottomRight:
                case HitFlag.HitLeft:
                case HitFlag.HitRight:
                case HitFlag.HitTop:
                case HitFlag.HitTopLeft:
                case HitFlag.HitTopRight:
                    return true;
            }
            return false;
        }
        public override void Drag(HitFlag hitFlag, int x, int y)
        {
            // Without a designer host no transaction can be created, so the drag is dropped
            // silently.
            IDesignerHost host = (IDesignerHost)this.GetService(typeof(IDesignerHost));
            if (host == null)
            {
                return;
            }

            // Bounds is read and written through its PropertyDescriptor rather than directly, so
            // the designer's component change notifications see the edit and it can be undone.
            PropertyDescriptor boundsProperty
                = TypeDescriptor.GetProperties(this.Component)["Bounds"];
            // A null Bounds value becomes an empty rectangle at the origin, which AdjustBounds
            // then grows from zero.
            System.Drawing.Rectangle bounds = boundsProperty.GetValue(this.Component) == null ? default(System.Drawing.Rectangle) : (System.Drawing.Rectangle)boundsProperty.GetValue(this.Component);

            bool adjusted = false;
            bounds = AdjustBounds(hitFlag, bounds, x, y, ref adjusted);

            // adjusted is false only for flags AdjustBounds does not handle, in which case no
            // transaction is opened.
            if (adjusted)
            // The mouse is moved.
            {
                // Save the change to the shape to the undo engine with a description.
                //
                DesignerTransaction xact;

                // The transaction text, for example "Move Shape1" or "Resize Shape1", uses the
                // component's site name, so a sited component is assumed here.
                if (hitFlag == HitFlag.HitMove)
                {
                    xact = host.CreateTransaction("Move " + this.Component.Site.Name);
                }
                else
                {
                    xact = host.CreateTransaction("Resize " + this.Component.Site.Name);
                }

                try
                {
                    boundsProperty.SetValue(this.Component, bounds);
                    // The SetShapeValue hook runs inside the same transaction as the Bounds
                    // change, so anything a derived designer sets there is undone together with
                    // it.
                    this.SetShapeValue(hitFlag);
                    this.OnDragging = false;
                    // If SetValue or SetShapeValue throws, Commit is skipped and disposing the
                    // uncommitted transaction in finally cancels it.
                    xact.Commit();
                }
                finally
                {
                    ((IDisposable)xact).Dispose();
                }
            }
        }
        public override SelectObject DrawAdornments(System.Drawing.Graphics g, bool primary, Point screenOffset, System.Drawing.Color backColor)
        {
            SimpleShape theShape = this.SimpleShape;
            // Find this shape's screen offset.

            Point parentZero = new Point(0, 0);

            // The shape's client origin in screen coordinates minus the caller's screenOffset
            // gives the adornment position relative to the surface being painted.
            Point myScreenOffset = theShape.PointToScreen(parentZero);

            myScreenOffset.Offset(-screenOffset.X, -screenOffset.Y);

            // Create a rectangle for the adornments that's relative to 
            //   the given screen offset.

            System.Drawing.Rectangle drawRect = new System.Drawing.Rectangle(myScreenOffset, this.SimpleShape.Bounds.Size);

            // The returned object carries the selection rectangle and, below, the strips the
            // adornments cover.
            SelectSimpleObject so = new SelectSimpleObject(drawRect, primary);

            // Draw the rubber-band around the outside.

            System.Drawing.Rectangle border = drawRect;

            // Inflating by 3, adding 1, then excluding the rectangle inflated by -1 leaves a
            // one-pixel ring. For a 20x10 shape at (0,0) the outer edge is (-3,-3,27,17) and the
            // inner edge is (-2,-2,25,15).
            border.Inflate(3, 3); // Inflate to draw line on outside.
            border.Width += 1; // Compensate for width of rubber band.
            border.Height += 1; // Compensate for height of rubber band.

            Region region = new System.Drawing.Region(border);

            try
            {
                border.Inflate(-1, -1);
                region.Exclude(border);
                DesignerUtility.DrawReversibleFrame(g, backColor, region);
            }
            finally
            {
                if (region != null)
                {
                    region.Dispose();
                }
            }
            // Create rectangles for the sizing tabs.

            int selWidth = 6;

            // Handles sit outside the shape: the left and top ones start 6 pixels before the
            // shape, and the right and bottom ones start exactly at Right and Bottom, matching the
            // zones GetAdornmentsHitTest checks.
            int left = drawRect.X + 0 - selWidth;
            int top = drawRect.Y + 0 - selWidth;
            int right = drawRect.Right - 0;
            int bottom = drawRect.Bottom - 0;
            int penWidth = selWidth + 1;
            //Draw a border around the shape
            so.DrawBounds.Add(
                new Rectangle(left, top, drawRect.Width + penWidth, penWidth));
            // The four strips are 7 pixels thick and together cover the band of handles on the
            // top, right, left and bottom sides.
            so.DrawBounds.Add(
                new Rectangle(right, top, penWidth, drawRect.Height + penWidth));
            so.DrawBounds.Add(
                new Rectangle(left, drawRect.Y, penWidth, drawRect.Height + penWidth));
            so.DrawBounds.Add(
                new Rectangle(drawRect.X, bottom, drawRect.Width + penWidth, penWidth));

            Rectangle r = new Rectangle(left, top, selWidth, selWidth);

            // Draw the sizing handles.
            DesignerUtility.DrawGrabHandler(g, r, primary);
            // Corner handles are drawn in top-left, top-right, bottom-right, bottom-left order.
            r = new Rectangle(right, top, selWidth, selWidth);
            DesignerUtility.DrawGrabHandler(g, r, primary);
            r = new Rectangle(right, bottom, selWidth, selWidth);
            DesignerUtility.DrawGrabHandler(g, r, primary);
            r = new Rectangle(left, bottom, selWidth, selWidth);
            DesignerUtility.DrawGrabHandler(g, r, primary);

            // Mid-edge handles appear only when the side is at least 12 pixels, twice the handle
            // size. For width 20 at X=0 the top handle spans 7 to 13, centred on 10.
            if (drawRect.Width >= 12)
            {
                r = new Rectangle(drawRect.X + drawRect.Width / 2 - 3, top, selWidth, selWidth);
                DesignerUtility.DrawGrabHandler(g, r, primary);
            }
            if (drawRect.Width >= 12)
            {
                r = new Rectangle(drawRect.X + drawRect.Width / 2 - 3, bottom, selWidth, selWidth);
                DesignerUtility.DrawGrabHandler(g, r, primary);
            }
            if (drawRect.Height >= 12)
            {
                r = new Rectangle(left, drawRect.Y + drawRect.Height / 2 - 3, selWidth, selWidth);
                DesignerUtility.DrawGrabHandler(g, r, primary);
            }
            if (drawRect.Height >= 12)
            {
                r = new Rectangle(right, drawRect.Y + drawRect.Height / 2 - 3, selWidth, selWidth);
                DesignerUtility.DrawGrabHandler(g, r, primary);
            }
            return so;
        }

        public override void DrawFeedback(HitFlag hitFlag, Point offset, ref Graphics g, StatusBarCommand cmd, Control newContainer)
        {
            // Start, end and no-hit flags draw no preview.
            if (hitFlag == HitFlag.HitEnd)
            {
                return;
            }
            if (hitFlag == HitFlag.HitStart)
            {
                return;
            }
            if (hitFlag == HitFlag.HitNone)
            {
                return;
            }
            // The rectangle is converted from the parent's client coordinates to screen
            // coordinates, since offset and the preview Graphics work in screen space.
            Rectangle bounds = this.SimpleShape.BoundRect ;
            bounds = this.SimpleShape.Parent.RectangleToScreen(bounds);
            if (hitFlag == HitFlag.HitMove)
            {
                bounds.Offset(offset);
            }
            else
            {
                bool adjusted = false;
                // Resizes go through the same AdjustBounds as Drag, so the preview matches the
                // bounds that are committed.
                bounds = AdjustBounds(hitFlag, bounds, offset.X, offset.Y, ref adjusted);
            }
            this.SimpleShape.DrawInternal(g, bounds);
            if (cmd != null)
            {
                // While the shape is dragged over another container, the status bar shows the
                // rectangle in that container's client coordinates; otherwise it uses the current
                // parent's.
                if (newContainer != null)
                {
                    cmd.SetStatusBarInfo(newContainer.RectangleToClient(bounds));
                }
                else
                {
                    cmd.SetStatusBarInfo(this.SimpleShape.Parent.RectangleToClient(bounds));
                }
            }
        }
        public override HitFlag GetAdornmentsHitTest(Point p, bool testMove)
        {
            // p is in screen coordinates, and a shape with no parent cannot be mapped into client
            // coordinates.
            if (this.SimpleShape.Parent == null) return HitFlag.HitNone;
            // Convert screen coordinates to the coordinates of the
            //   shape's parent.
            Point ptc = this.SimpleShape.Parent.PointToClient(p);
            Rectangle drawRect = this.SimpleShape.Bounds;
            if (drawRect.Contains(ptc))
            {
                // A hit inside the shape is not on a grab tab.
                return HitFlag.HitNone;
            }
            // Inflate the shape Rect by the size of the grab tab to make sure
            //   the cursor position is within a grab tab.
            drawRect.Inflate(6, 6);
            // After inflating by 6, only points within the 6-pixel band around the shape remain
            // candidates.
            if (!drawRect.Contains(ptc))
            {
                // Hit position is not in a sizing grab tab or rubber-band
                //   overlapping the object.
                return HitFlag.HitNone;
            }
            // Hit is on a sizing tab or rubber-band boundary, so 
            //   test each tab in turn.

            drawRect = this.SimpleShape.Bounds;
            int selWidth = 6;

            // Create rectangles to test for hit on each tab rectangle.
            Rectangle tabRect = new System.Drawing.Rectangle(drawRect.X - selWidth, drawRect.Y - selWidth, 6, 6);

            // Zones are tested clockwise from the top-left corner, and the corner rectangle is
            // reused by moving its X and Y. Rectangle.Contains includes the left and top edges and
            // excludes the right and bottom ones. For a shape at (10,10,20,20), point (8,8) is
            // top-left and (35,20) falls in the right strip (30,10,6,20).
            if (tabRect.Contains(ptc))
            {
                return HitFlag.HitTopLeft;
            }
            Rectangle r2 = new System.Drawing.Rectangle(drawRect.X, drawRect.Y - 6, drawRect.Width, 6);

            if (r2.Contains(ptc))
            {
                return HitFlag.HitTop;
            }
            // Only X changes here, so the tab stays 6 pixels above the shape at its right edge.
            tabRect.X = drawRect.Right; ;
            if (tabRect.Contains(ptc))
            {
                return HitFlag.HitTopRight;
            }
            r2 = new Rectangle(drawRect.Right, drawRect.Y, 6, drawRect.Height);

            if (r2.Contains(ptc))
            {
                return HitFlag.HitRight;
            }
            // Keeping X at Right and moving Y to Bottom gives the bottom-right tab.
            tabRect.Y = drawRect.Bottom;
            if (tabRect.Contains(ptc))
            {
                return HitFlag.HitBottomRight;
            }
            r2 = new Rectangle(drawRect.X, drawRect.Bottom, drawRect.Width, 6);

            if (r2.Contains(ptc))
            {
                return HitFlag.HitBottom;
            }

            // Moving X back while Y stays at Bottom gives the bottom-left tab.
            tabRect.X = drawRect.X - selWidth;

            if (tabRect.Contains(ptc))
            {
                return HitFlag.HitBottomLeft;
            }
            r2 = new Rectangle(drawRect.X - 6, drawRect.Y, 6, drawRect.Height);

            if (r2.Contains(ptc))
            {
                return HitFlag.HitLeft;
            }
            return HitFlag.HitNone;
        }
        public override Cursor GetCursor(HitFlag hitFlag)
        {
            // Edge flags get one-axis cursors and diagonal corners get the matching diagonal
            // cursor; every other flag, including HitMove, falls through to SizeAll.
            if (hitFlag == HitFlag.HitLeft | hitFlag == HitFlag.HitRight)
            {
                return Cursors.SizeWE;
            }
            if (hitFlag == HitFlag.HitTop | hitFlag == HitFlag.HitBottom)
            {
                return Cursors.SizeNS;
            }
            if (hitFlag == HitFlag.HitTopLeft | hitFlag == HitFlag.HitBottomRight)
            {
                return Cursors.SizeNWSE;
            }
            if (hitFlag == HitFlag.HitTopRight | hitFlag == HitFlag.HitBottomLeft)
            {
                return Cursors.SizeNESW;
            }
            return Cursors.SizeAll;
        }
        public override void SetLocation(Point p)
        {
            // Unlike Drag, this assigns Location directly, with no designer transaction or
            // property descriptor.
            this.SimpleShape.Location = p;
        }
        /// <summary>
        /// Empty hook that Drag calls after storing the new Bounds; derived designers override it
        /// to update other shape values for the same hit flag.
        /// </summary>
        public virtual void SetShapeValue(HitFlag hitFlag)
        {
        }
        #endregion
    }
}
