/*
 * Panel subclass that makes the protected DoubleBuffered setting public so owners can switch it.
 */
using System.Windows.Forms;

namespace GALRARIX.Common
{
    internal class PanelStackPanel : Panel
    {
        public PanelStackPanel() : base()
        {
        }


        public new bool DoubleBuffered
        {
            get => base.DoubleBuffered;
            set => base.DoubleBuffered = value;
        }
    }
}
