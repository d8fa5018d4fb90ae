using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Common
{
    /// <summary>
    /// A row of filled circles in ForeColor, each ShapeSize big, as many as fit across the
    /// control, half a width apart.
    /// </summary>
    internal class ShapeList : Control
    {
        private Size m_oShapeSize = new Size(16, 16);

        public ShapeList() : base()
        {
            Paint += new PaintEventHandler(ShapeList_Paint);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public Size ShapeSize
        {
            get { return m_oShapeSize; }
            set { m_oShapeSize = value; Invalidate(); }
        }

        private void ShapeList_Paint(object sender, PaintEventArgs e)
        {
            if (m_oShapeSize.Width < 1 || m_oShapeSize.Height < 1) { return; }
            int iStep = m_oShapeSize.Width + m_oShapeSize.Width / 2;
            using (var oBrush = new SolidBrush(ForeColor))
            {
                for (int X = 0; X + m_oShapeSize.Width <= Width; X += iStep)
                {
                    e.Graphics.FillEllipse(oBrush, new Rectangle(new Point(X, 0), m_oShapeSize));
                }
            }
        }
    }
}
