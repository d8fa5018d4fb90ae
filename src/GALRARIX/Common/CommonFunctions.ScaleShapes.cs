using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;

namespace GALRARIX.Common
{
    internal static partial class CommonFunctions
    {
        /// <summary>
        /// Scales the shapes of a ShapeContainer as ScaleControl scales controls (shapes are not
        /// controls, so a form's scaling passes them by): each position and size named in
        /// Specified is multiplied by Factor. Nothing is done for a Nothing container.
        /// </summary>
        public static void ScaleShapes(ref ShapeContainer Container, SizeF Factor, BoundsSpecified Specified)
        {
            if (Container == null)
            {
                return;
            }
            foreach (Shape oShape in Container.Shapes)
            {
                if (oShape is SimpleShape oSimple)
                {
                    Rectangle oBounds = oSimple.Bounds;
                    oSimple.Bounds = new Rectangle(Scale(oBounds.X, Factor.Width, Specified, BoundsSpecified.X), Scale(oBounds.Y, Factor.Height, Specified, BoundsSpecified.Y), Scale(oBounds.Width, Factor.Width, Specified, BoundsSpecified.Width), Scale(oBounds.Height, Factor.Height, Specified, BoundsSpecified.Height));
                }
                else if (oShape is LineShape oLine)
                {
                    oLine.StartPoint = new Point(Scale(oLine.X1, Factor.Width, Specified, BoundsSpecified.X), Scale(oLine.Y1, Factor.Height, Specified, BoundsSpecified.Y));
                    oLine.EndPoint = new Point(Scale(oLine.X2, Factor.Width, Specified, BoundsSpecified.X), Scale(oLine.Y2, Factor.Height, Specified, BoundsSpecified.Y));
                }
            }
        }

        private static int Scale(int Value, float Factor, BoundsSpecified Specified, BoundsSpecified Part)
        {
            return (Specified & Part) == Part ? checked((int)Math.Round(Value * Factor)) : Value;
        }
    }
}
