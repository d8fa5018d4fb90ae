// Stand-in for internal helpers of Microsoft.VisualBasic.PowerPacks (Utility, RegionType, SResCategory, SResDescription; Visual Basic Power Packs, served by no package registry): the members the program calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Microsoft.VisualBasic.PowerPacks
{
    /// <summary>
    /// What a shape's region is built for.
    /// </summary>
    internal enum RegionType
    {
        HitTest,
        Invalidate,
        Focus,
        FocusInvalidate
    }

    internal static class Utility
    {
        /// <summary>
        /// The border width to draw: BorderWidth, but no wider than the rectangle's shorter side
        /// and no thinner than MinWidth.
        /// </summary>
        public static int GetBorderWidth(Rectangle rect, int BorderWidth, int MinWidth)
        {
            return Math.Max(MinWidth, Math.Min(BorderWidth, Math.Min(Math.Abs(rect.Width), Math.Abs(rect.Height))));
        }

        /// <summary>
        /// The corner radius to draw: Radius, no less than 0 and no more than half the shorter
        /// side.
        /// </summary>
        public static int GetCornerRadius(Rectangle rect, int Radius)
        {
            return Math.Max(0, Math.Min(Radius, Math.Min(rect.Width, rect.Height) / 2));
        }

        /// <summary>
        /// Widens Path in place to the outline of a pen Width pixels wide drawn along it.
        /// </summary>
        public static void WidenPath(ref GraphicsPath Path, int Width)
        {
            using (Pen oPen = new Pen(Color.Black, Width))
                Path.Widen(oPen);
        }
    }

    /// <summary>
    /// Category of a property in the designer; the key is shown as it is.
    /// </summary>
    internal class SResCategoryAttribute : CategoryAttribute
    {
        public SResCategoryAttribute(string Category) : base(Category)
        {
        }
    }

    /// <summary>
    /// Description of a type or property in the designer; the key is shown as it is.
    /// </summary>
    internal class SResDescriptionAttribute : DescriptionAttribute
    {
        public SResDescriptionAttribute(string Description) : base(Description)
        {
        }
    }
}
