using System.Windows.Forms.Design;

namespace GALRARIX.Common
{
    internal class General
    {
        /// <summary>
        /// Design-time designer for controls that size themselves: they can be moved but not
        /// resized on the design surface.
        /// </summary>
        internal class NonResizeableDesigner : ControlDesigner
        {
            public override SelectionRules SelectionRules
            {
                get { return base.SelectionRules & ~SelectionRules.AllSizeable; }
            }
        }
    }
}
