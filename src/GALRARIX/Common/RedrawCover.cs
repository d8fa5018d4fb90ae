using System.Windows.Forms;

namespace GALRARIX.Common
{
    /// <summary>
    /// Hides a control's repainting while it is rearranged: Cover lays a plain panel in the
    /// control's BackColor over all its children, Uncover takes it away and repaints the control
    /// once.
    /// </summary>
    internal class RedrawCover
    {
        private Control m_oControl;
        private Panel m_oCover = new Panel();

        public RedrawCover(ref Control CoveredControl)
        {
            m_oControl = CoveredControl;
        }

        public void Cover()
        {
            m_oCover.BackColor = m_oControl.BackColor;
            m_oCover.Bounds = m_oControl.ClientRectangle;
            m_oControl.Controls.Add(m_oCover);
            m_oCover.BringToFront();
            m_oCover.Update();
        }

        public void Uncover()
        {
            m_oControl.Controls.Remove(m_oCover);
            m_oControl.Refresh();
        }
    }
}
