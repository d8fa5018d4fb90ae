using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Common
{
    /// <summary>
    /// An upward triangle filling the control, outlined in ForeColor BorderWidth pixels wide.
    /// </summary>
    internal class TriangleShape : Control
    {
        private int m_iBorderWidth = 1;

        public TriangleShape() : base()
        {
            Paint += new PaintEventHandler(TriangleShape_Paint);
            // ResizeRedraw repaints the triangle on every resize, because its corners depend on
            // Width and Height.
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public int BorderWidth
        {
            get { return m_iBorderWidth; }
            set { m_iBorderWidth = value; Invalidate(); }
        }

        private void TriangleShape_Paint(object sender, PaintEventArgs e)
        {
            // A width below 1 draws nothing.
            if (m_iBorderWidth < 1) { return; }
            // The pen is centred on the outline, so each corner is inset by half the width to keep
            // the whole stroke inside the control. For example, width 4 insets every point by 2
            // px.
            float fHalf = m_iBorderWidth / 2f;
            PointF[] oPoints = { new PointF(Width / 2f, fHalf), new PointF(Width - fHalf, Height - fHalf), new PointF(fHalf, Height - fHalf) };
            using (var oPen = new Pen(ForeColor, m_iBorderWidth))
            {
                e.Graphics.DrawPolygon(oPen, oPoints);
            }
        }
    }
}
