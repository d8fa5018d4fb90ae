using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GALRARIX.Common
{
    /// <summary>
    /// A base: a diamond filling the control, in BackColor when Lit and dark grey when not. The
    /// corners outside the diamond are cut off (the control's Region), so what lies beneath
    /// shows there and clicks there miss the base.
    /// </summary>
    internal class DiamondShape : UserControl
    {
        private static readonly Color m_oUnlitColor = Color.FromArgb(64, 64, 64);
        private bool m_Lit;

        public DiamondShape() : base()
        {
            Paint += new PaintEventHandler(DiamondShape_Paint);
            SizeChanged += new System.EventHandler(DiamondShape_SizeChanged);
            DoubleBuffered = true;
            UpdateRegion();
        }

        /// <summary>Whether the base is lit (a runner is on it).</summary>
        [DefaultValue(false)]
        public bool Lit
        {
            get { return m_Lit; }
            set
            {
                if (value != m_Lit)
                {
                    m_Lit = value;
                    Invalidate();
                }
            }
        }

        private void UpdateRegion()
        {
            using (var oPath = new GraphicsPath())
            {
                oPath.AddPolygon(new Point[] { new Point(Width / 2, 0), new Point(Width, Height / 2), new Point(Width / 2, Height), new Point(0, Height / 2) });
                Region = new Region(oPath);
            }
        }

        private void DiamondShape_SizeChanged(object sender, System.EventArgs e)
        {
            UpdateRegion();
        }

        private void DiamondShape_Paint(object sender, PaintEventArgs e)
        {
            if (!m_Lit)
            {
                e.Graphics.Clear(m_oUnlitColor);
            }
        }
    }
}
