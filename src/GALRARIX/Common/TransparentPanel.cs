using System.Windows.Forms;

namespace GALRARIX.Common
{
    /// <summary>
    /// A panel that draws nothing, so what lies beneath it shows through while it still takes
    /// the mouse.
    /// </summary>
    internal class TransparentPanel : Panel
    {
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams oParams = base.CreateParams;
                // WS_EX_TRANSPARENT: the windows beneath are painted first
                oParams.ExStyle = oParams.ExStyle | 0x20;
                return oParams;
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }
    }
}
