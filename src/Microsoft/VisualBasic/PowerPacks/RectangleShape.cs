/*
 * Draws a rectangle shape with square or rounded corners and builds the regions used to hit-test
 * it, repaint it and show its selection outline. DrawInternal picks the square or rounded drawing
 * path from the effective corner radius. Each drawing path fills the background, then the image,
 * then the border, then the selection hatch. Regions are built in screen coordinates and then
 * shifted by the negative of Bounds so they are relative to the shape. The drawing code shifts
 * them back before painting.
 */
namespace Microsoft.VisualBasic.PowerPacks
{
	using System;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.ComponentModel;

	/// <include file='doc\RectangleShape.uex' path='docs/doc[@for="RectangleShape"]/*' />
	[
	SResDescription("DescriptionRectangleShape"),
	ToolboxBitmap(typeof(RectangleShape), "Microsoft.VisualBasic.PowerPacks.RectangleShape.bmp"),
	ToolboxItem(typeof(Microsoft.VisualBasic.PowerPacks.Design.RectangleShapeToolboxItem)),
    Designer(typeof(Microsoft.VisualBasic.PowerPacks.Design.RectangleShapeDesigner)),
	ToolboxItemFilter("System.Windows.Forms"),
	DesignTimeVisible(false)
	]
	internal class RectangleShape : SimpleShape
	{

		/// <summary>
		/// Radius as last set. The setter keeps it at zero or above. Reads go through CornerRadius,
		/// which passes it with the current bounds to Utility.GetCornerRadius.
		/// </summary>
		private int m_CornerRadius;

		/// <include file='doc\RectangleShape.uex' path='docs/doc[@for="RectangleShape.RectangleShape"]/*' />
		public RectangleShape() : base()
		{
		}
		/// <include file='doc\RectangleShape.uex' path='docs/doc[@for="RectangleShape.RectangleShape1"]/*' />
		public RectangleShape(ShapeContainer parent) : base(parent)
		{
		}
		/// <include file='doc\RectangleShape.uex' path='docs/doc[@for="RectangleShape.RectangleShape2"]/*' />
		public RectangleShape(int x, int y, int width, int height) : base(x, y, width, height)
		{
		}

		/// <include file='doc\RectangleShape.uex' path='docs/doc[@for="RectangleShape.CornerRadius"]/*' />
		[
		SResDescription("SimpleShapePropCornerRadius"),
		DefaultValue(typeof(int), "0"),
		SResCategory("CatAppearance"),
		Browsable(true),
        EditorBrowsable(EditorBrowsableState.Always),
		Localizable(true)
		]
		public int CornerRadius
		{
			get
			{
				// Returns the value Utility.GetCornerRadius derives from Bounds and the stored
				// radius, so a read need not equal the value last assigned.
				return Utility.GetCornerRadius(Bounds, m_CornerRadius);
			}
			set
			{
				// Negative input is clamped, so setting -5 stores 0. An unchanged value returns
				// before any cached region is cleared or any repaint is requested.
				value = Math.Max(0, value);
				if (this.m_CornerRadius == value)
					return;

				ClearCachedRegion();

				if (!CanInvalidate)
				{
					m_CornerRadius = value;
				}
				else
				{
					#region Invalidate old and new region
					// The old region must be taken before the assignment and the new one after it.
					// Passing both lets a smaller radius repaint the area it uncovers and a larger
					// one repaint the area it now covers.
					Region oldRegion = GetInvalidateRegion();
					this.m_CornerRadius = value;
					Region newRegion = GetInvalidateRegion();
					InvalidateInternal(oldRegion, newRegion, true);
					#endregion
				}
			}
		}
		override internal void DrawInternal(Graphics g, Rectangle rect)
		{
			// Draw a horizontal line in case width of the rectangle is zero,
			// or draw a vertical line in case the height of the rectangle is zero
			if (DrawLineForEmptyRect(ref g, rect))
				return;

			// A non-zero effective radius selects the rounded path.
			int radius = Utility.GetCornerRadius(rect, CornerRadius);
			if (radius == 0)
				DrawRectangle(ref g, rect);
			else
				DrawRoundedRectangle(g, rect);

		}

		private void DrawRectangle(ref Graphics g, Rectangle rect)
		{
			// The caller's smoothing mode is saved here and restored in the finally block, so the
			// Graphics object is left as it was received even if drawing throws.
			SmoothingMode mode = g.SmoothingMode;
			try
			{
				g.SmoothingMode = SmoothingMode.Default; // needed to make sure border line width is correct

				// Draw background
				using (Brush brush = GetFillBrush(rect, true))
				{
					if (brush != null)
						g.FillRectangle(brush, rect);
				}

				// Draw image
				using (Brush brush = GetImageBrush(rect))
				{
					if (brush != null)
						g.FillRectangle(brush, rect);
				}

				// Draw border
				if (this.BorderStyle != DashStyle.Custom)
				{
					// The pen width is recomputed from the rectangle on every draw. A Custom dash
					// style skips the border entirely.
					Pen.Width = Utility.GetBorderWidth(rect, BorderWidth, 1);
					g.DrawRectangle(Pen, rect);
				}

				// Draw focus when selected
				if (DesignMode == false && this.Enabled && GetState(STATE_SELECTED))
				{
					using (Brush brush = new HatchBrush(HatchStyle.Percent50, SelectionColor, Color.Transparent))
					using (Region region = GetRegionInternal(RegionType.Focus))
					{
						// The focus region is relative to the shape, so it is moved back to screen
						// position before it is filled.
						region.Translate(Bounds.X, Bounds.Y);
						g.FillRegion(brush, region);
					}
				}
			}
			finally
			{
				g.SmoothingMode = mode;
			}
		}
		private void DrawRoundedRectangle(Graphics g, Rectangle rect)
		{
			int radius = CornerRadius;
			// The radius is capped at half the shorter side so opposite arcs cannot overlap. For
			// example, a 100x40 rectangle with CornerRadius 30 uses min(30, 20) = 20.
			radius = Math.Min(
				CornerRadius,
				Math.Min(rect.Width, rect.Height)/2
				);

			// Save smoothing mode
			SmoothingMode mode	= g.SmoothingMode;

			try
			{
				g.SmoothingMode = SmoothingMode.Default;

				// Draw a horizontal line in case width of the rectangle is zero,
				// or draw a vertical line in case the height of the rectangle is zero
				if (DrawLineForEmptyRect(ref g, rect))
					return;

				// Get path to draw
				using (GraphicsPath path = GetPathForRoundedRectangle(rect, radius))
				{
					// Fill background
					using (Brush brush = GetFillBrush(rect, false))
					{
						if (brush != null)
							g.FillPath(brush, path);
					}

					// Draw image
					using (Brush brush = GetImageBrush(rect))
					{
						if (brush != null)
							g.FillPath(brush, path);
					}

					// Draw border
					if (this.BorderStyle != DashStyle.Custom)
					{
						// Anti-aliasing is turned on only for the curved border. It is switched
						// back to Default before the focus hatch is filled.
						g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
						Pen.Width		= Utility.GetBorderWidth(rect, BorderWidth, 1);
						g.DrawPath(Pen, path);
					}
				}

				// Draw focus when selected
				if (DesignMode == false && this.Enabled && GetState(STATE_SELECTED))
				{
					using (Region region = GetRegionInternal(RegionType.Focus))
					{
						region.Translate(rect.X, rect.Y);
						g.SmoothingMode = SmoothingMode.Default;
						using (Brush brush = new HatchBrush(HatchStyle.Percent50, SelectionColor, Color.Transparent))
							g.FillRegion(brush, region);
					}
				}
			}
			finally 
			{
				g.SmoothingMode	= mode;
			}
		}

		private GraphicsPath GetPathForRoundedRectangle(Rectangle rect, int radius)
		{
			// Create path
			GraphicsPath path	= new GraphicsPath();

			// For more information about implementation, see:
			// http://msdn.microsoft.com/library/default.asp?url=/library/en-us/dnwinforms/html/roundedcorners.asp

			// Draw the round rectangle
			path.AddArc(rect.Right	- 2 * radius,	rect.Top,				radius * 2, radius * 2, 270,	90);
			// The arcs run clockwise from the top-right corner. Each arc sits in a square 2*radius
			// wide. For a rectangle at (0,0) that is 100x40 with radius 20, the boxes sit at x=60
			// for the right corners and x=0 for the left ones, with y=0 in every case. CloseFigure
			// joins them with straight edges.
			path.AddArc(rect.Right	- 2 * radius,	rect.Bottom - radius * 2, radius * 2, radius * 2, 0,		90);
			path.AddArc(rect.Left,					rect.Bottom	- 2 * radius, radius * 2, radius * 2, 90,		90);
			path.AddArc(rect.Left,					rect.Top,				radius * 2, radius * 2, 180,	90);
			path.CloseFigure();
			return path;
		}

		private Region GetRegionFocus(bool forInvalidate)
		{
			if (!this.Enabled)
				return null;

			Region region	= null;

			// Draw rectangular focus rectangle
			if (CornerRadius == 0)
			{
				// Get external bounds of the shape
				Rectangle rect = ExtentBounds;

				// Increase border size a bit
				rect.Inflate(2,2);

				// Create region
				region = new Region(rect);
				// The region becomes a one-pixel ring lying one to two pixels outside the extent.
				// For example, an extent of (10,10,50,30) gives (8,8,54,34) minus (9,9,52,32).
				rect.Inflate(-1,-1);
				region.Exclude(rect);
				region.Translate(0 - Bounds.X, 0 - Bounds.Y);

				return region;
			}

			using (GraphicsPath path = GetPathForRoundedRectangle(Bounds, CornerRadius))
			using (GraphicsPath clonePath = (GraphicsPath)path.Clone())
			{
				// Get external bounds of the shape
				GraphicsPath widenPath = path;
				// The outer outline is widened by BorderWidth + 4 and the inner one by BorderWidth
				// + 2. Excluding the second from the first leaves a band outside the rounded
				// border.
				Utility.WidenPath(ref widenPath, BorderWidth + 2 + 2);

				// Create region
				region = new Region(path);

				// Get path again
				using (Region clonedRegion = new Region(clonePath))
				{
					widenPath = clonePath;
					Utility.WidenPath(ref widenPath, BorderWidth + 2);
					clonedRegion.Union(clonePath);

					// Exclude region
					region.Exclude(clonedRegion);
					region.Translate(0 - Bounds.X, 0 - Bounds.Y);

					return region;
				}
			}
		}
		override internal Region GetRegionInternal(RegionType type)
		{
			// A shape with zero width or height is handled as a line by GetRegionForEmptyRect
			// before any type-specific region is built.
			if (Width == 0 || Height == 0)
			{
				return GetRegionForEmptyRect(type, Bounds);
			}

			switch (type)
			{
				case RegionType.HitTest:
					return GetRegionRectangle(false);
				case RegionType.Invalidate:
					return GetRegionRectangle(true);
				case RegionType.Focus:
					return GetRegionFocus(false);
				case RegionType.FocusInvalidate:
					return GetRegionFocus(true);
			}
			// Any RegionType other than the four listed yields null.
			return null;
		}

		private Region GetRegionRectangle(bool forInvalidate)
		{
			Region region	= null;

			if (CornerRadius == 0)
			{
				// Get external bounds of the shape
				Rectangle rect = ExtentBounds;
				// Invalidation inflates the extent by one pixel, so border pixels at the very edge
				// are also repainted.
				if (forInvalidate)
					rect.Inflate(1, 1);

				region	= new Region(rect);
				region.Translate(0 - Bounds.X, 0 - Bounds.Y);

				return region;
			}

			using (GraphicsPath path	= GetPathForRoundedRectangle(Bounds, CornerRadius))
			{
				region	= new Region(path);
				GraphicsPath widenPath = path;
				// Widening by BorderWidth + 2 for invalidation, rather than BorderWidth for
				// hit-testing, makes the repaint area slightly larger than the clickable one.
				if (forInvalidate)
					Utility.WidenPath(ref widenPath, BorderWidth + 2);
				else
					Utility.WidenPath(ref widenPath, BorderWidth);

				region.Union(path);
				region.Translate(0 - Bounds.X, 0 - Bounds.Y);

				return region;
			}
		}
		internal override bool IsHit(Point p)
		{
			// With square corners, every point passed in counts as a hit. Only rounded shapes
			// defer to the base test.
			if (this.CornerRadius == 0)
				return true;

			return base.IsHit(p);
		}
	}
}
