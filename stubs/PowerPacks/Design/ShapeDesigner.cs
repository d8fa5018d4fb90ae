// Stand-in for the design-time part of Microsoft.VisualBasic.PowerPacks (Visual Basic Power Packs, served by no package registry): what SimpleShapeDesigner and RectangleShape override and call.
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Microsoft.VisualBasic.PowerPacks.Design
{
    /// <summary>
    /// Where the mouse is on a selected shape's adornments.
    /// </summary>
    internal enum HitFlag
    {
        HitNone,
        HitMove,
        HitStart,
        HitEnd,
        HitTop,
        HitBottom,
        HitLeft,
        HitRight,
        HitTopLeft,
        HitTopRight,
        HitBottomLeft,
        HitBottomRight
    }

    /// <summary>
    /// Designer of a shape: drawing its selection and dragging it about.
    /// </summary>
    internal abstract class ShapeDesigner : ComponentDesigner
    {
        /// <summary>
        /// True while the shape is being dragged.
        /// </summary>
        public bool OnDragging { get; set; }

        public abstract bool CanDrag(HitFlag hitObj);

        public abstract void Drag(HitFlag hitFlag, int x, int y);

        public abstract SelectObject DrawAdornments(Graphics g, bool primary, Point screenOffset, Color backColor);

        public abstract void DrawFeedback(HitFlag hitFlag, Point offset, ref Graphics g, StatusBarCommand cmd, Control newContainer);

        public abstract HitFlag GetAdornmentsHitTest(Point p, bool testMove);

        public abstract Cursor GetCursor(HitFlag hitFlag);

        public abstract void SetLocation(Point p);
    }

    internal class RectangleShapeDesigner : SimpleShapeDesigner
    {
    }

    internal class RectangleShapeToolboxItem : ToolboxItem
    {
    }

    /// <summary>
    /// The selection adornments drawn for a shape.
    /// </summary>
    internal class SelectObject
    {
    }

    /// <summary>
    /// The adornments of a simple shape: its rectangle and the strips drawn around it.
    /// </summary>
    internal class SelectSimpleObject : SelectObject
    {
        public SelectSimpleObject(Rectangle Bounds, bool Primary)
        {
            this.Bounds = Bounds;
            this.Primary = Primary;
        }

        public Rectangle Bounds { get; }

        public bool Primary { get; }

        public List<Rectangle> DrawBounds { get; } = new List<Rectangle>();
    }

    /// <summary>
    /// Shows a dragged shape's bounds in the designer's status bar.
    /// </summary>
    internal class StatusBarCommand
    {
        private readonly IMenuCommandService m_oMenuCommandService;

        public StatusBarCommand(IMenuCommandService MenuCommandService)
        {
            m_oMenuCommandService = MenuCommandService;
        }

        public void SetStatusBarInfo(Rectangle Bounds)
        {
            MenuCommand oCommand = m_oMenuCommandService?.FindCommand(MenuCommands.SetStatusRectangle);
            if (oCommand != null)
                oCommand.Invoke(Bounds);
        }
    }

    internal static class DesignerUtility
    {
        /// <summary>
        /// A sizing handle; the primary selection's handles are filled.
        /// </summary>
        public static void DrawGrabHandler(Graphics g, Rectangle r, bool primary)
        {
            ControlPaint.DrawGrabHandle(g, r, primary, true);
        }

        /// <summary>
        /// Fills the frame region with a hatch in a colour that stands out from backColor.
        /// </summary>
        public static void DrawReversibleFrame(Graphics g, Color backColor, Region region)
        {
            Color oColor = backColor.GetBrightness() < 0.5 ? Color.White : Color.Black;
            using (Brush oBrush = new HatchBrush(HatchStyle.Percent50, oColor, Color.Transparent))
                g.FillRegion(oBrush, region);
        }
    }
}
