using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Common
{
    /// <summary>
    /// Three bases laid out as on the field (second at the top, first to the right, third to the
    /// left), each a diamond BaseSize pixels across, BaseSpacing pixels apart, drawn in ForeColor.
    /// </summary>
    internal class DiamondField : Control
    {
        private long m_lBaseSize = 20L;
        private long m_lBaseSpacing = 4L;

        public DiamondField() : base()
        {
            Paint += new PaintEventHandler(DiamondField_Paint);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public long BaseSize
        {
            get { return m_lBaseSize; }
            set { m_lBaseSize = value; Invalidate(); }
        }

        public long BaseSpacing
        {
            get { return m_lBaseSpacing; }
            set { m_lBaseSpacing = value; Invalidate(); }
        }

        private void DiamondField_Paint(object sender, PaintEventArgs e)
        {
            float fSize = m_lBaseSize;
            // Bases touching along their sides: the centres are half a size plus the spacing
            // apart on each axis.
            float fStep = fSize / 2f + m_lBaseSpacing;
            float fX = Width / 2f;
            float fY = fSize / 2f;
            using (var oBrush = new SolidBrush(ForeColor))
            {
                FillDiamond(e.Graphics, oBrush, fX, fY, fSize);
                FillDiamond(e.Graphics, oBrush, fX + fStep, fY + fStep, fSize);
                FillDiamond(e.Graphics, oBrush, fX - fStep, fY + fStep, fSize);
            }
        }

        private static void FillDiamond(Graphics G, Brush B, float X, float Y, float Size)
        {
            float fHalf = Size / 2f;
            G.FillPolygon(B, new PointF[] { new PointF(X, Y - fHalf), new PointF(X + fHalf, Y), new PointF(X, Y + fHalf), new PointF(X - fHalf, Y) });
        }
    }
}
