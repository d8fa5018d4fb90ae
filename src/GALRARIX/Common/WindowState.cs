using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace GALRARIX.Common
{
    /// <summary>
    /// Keeps a window's bounds and state in the registry (Interaction.SaveSetting under AppName,
    /// section WindowName), and switches it between borderless full screen and the window as it
    /// was.
    /// </summary>
    internal class WindowState
    {
        private string m_sAppName;
        private string m_sWindowName;
        private Form m_oForm;
        private bool m_FullScreen;
        // The window as it was before going full screen
        private FormBorderStyle m_lSavedBorderStyle;
        private FormWindowState m_lSavedWindowState;
        private Rectangle m_oSavedBounds;

        public WindowState(ref string AppName, ref string WindowName, ref Form TheForm)
        {
            m_sAppName = AppName;
            m_sWindowName = WindowName;
            m_oForm = TheForm;
        }

        /// <summary>
        /// Saves the normal bounds and the state (a minimized window is saved as normal). In full
        /// screen the window as it was before is saved.
        /// </summary>
        public void Save()
        {
            Rectangle oBounds;
            FormWindowState lState;
            if (m_FullScreen)
            {
                oBounds = m_oSavedBounds;
                lState = m_lSavedWindowState;
            }
            else
            {
                oBounds = m_oForm.WindowState == FormWindowState.Normal ? m_oForm.Bounds : m_oForm.RestoreBounds;
                lState = m_oForm.WindowState;
            }
            if (lState == FormWindowState.Minimized) { lState = FormWindowState.Normal; }
            Interaction.SaveSetting(m_sAppName, m_sWindowName, "Left", Conversions.ToString(oBounds.Left));
            Interaction.SaveSetting(m_sAppName, m_sWindowName, "Top", Conversions.ToString(oBounds.Top));
            Interaction.SaveSetting(m_sAppName, m_sWindowName, "Width", Conversions.ToString(oBounds.Width));
            Interaction.SaveSetting(m_sAppName, m_sWindowName, "Height", Conversions.ToString(oBounds.Height));
            Interaction.SaveSetting(m_sAppName, m_sWindowName, "WindowState", Conversions.ToString((int)lState));
        }

        /// <summary>Restores what Save saved; does nothing when nothing was saved.</summary>
        public void Load()
        {
            string sWidth = Interaction.GetSetting(m_sAppName, m_sWindowName, "Width", "");
            if (!Versioned.IsNumeric(sWidth)) { return; }
            m_oForm.StartPosition = FormStartPosition.Manual;
            m_oForm.WindowState = FormWindowState.Normal;
            m_oForm.Bounds = new Rectangle(Conversions.ToInteger(Interaction.GetSetting(m_sAppName, m_sWindowName, "Left", "0")), Conversions.ToInteger(Interaction.GetSetting(m_sAppName, m_sWindowName, "Top", "0")), Conversions.ToInteger(sWidth), Conversions.ToInteger(Interaction.GetSetting(m_sAppName, m_sWindowName, "Height", "0")));
            m_oForm.WindowState = (FormWindowState)Conversions.ToInteger(Interaction.GetSetting(m_sAppName, m_sWindowName, "WindowState", "0"));
        }

        /// <summary>
        /// Full screen: no border, covering the screen the window is on. Called again, it gives
        /// back the border, state and bounds the window had.
        /// </summary>
        public void FlipFullScreen()
        {
            if (!m_FullScreen)
            {
                m_lSavedBorderStyle = m_oForm.FormBorderStyle;
                m_lSavedWindowState = m_oForm.WindowState;
                m_oSavedBounds = m_oForm.WindowState == FormWindowState.Normal ? m_oForm.Bounds : m_oForm.RestoreBounds;
                m_FullScreen = true;
                m_oForm.WindowState = FormWindowState.Normal;
                m_oForm.FormBorderStyle = FormBorderStyle.None;
                m_oForm.Bounds = Screen.FromControl(m_oForm).Bounds;
            }
            else
            {
                m_FullScreen = false;
                m_oForm.FormBorderStyle = m_lSavedBorderStyle;
                m_oForm.Bounds = m_oSavedBounds;
                m_oForm.WindowState = m_lSavedWindowState;
            }
        }
    }
}
