using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Common
{
    /// <summary>
    /// A base: a diamond filling the control, in BackColor when Lit and dark grey when not. The
    /// corners outside the diamond show the parent's background.
    /// </summary>
    internal class DiamondShape : UserControl
    {
        private static readonly Color m_oUnlitColor = Color.FromArgb(64, 64, 64);
        private bool m_Lit;

        public DiamondShape() : base()
        {
            Paint += new PaintEventHandler(DiamondShape_Paint);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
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

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // The parent's background is drawn beneath, shifted to this control's place.
            if (Parent == null) { return; }
            var oState = e.Graphics.Save();
            e.Graphics.TranslateTransform(-Left, -Top);
            InvokePaintBackground(Parent, new PaintEventArgs(e.Graphics, Bounds));
            e.Graphics.Restore(oState);
        }

        private void DiamondShape_Paint(object sender, PaintEventArgs e)
        {
            Point[] oPoints = { new Point(Width / 2, 0), new Point(Width, Height / 2), new Point(Width / 2, Height), new Point(0, Height / 2) };
            using (var oBrush = new SolidBrush(m_Lit ? BackColor : m_oUnlitColor))
            {
                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                e.Graphics.FillPolygon(oBrush, oPoints);
            }
        }
    }
}
