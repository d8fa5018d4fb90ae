using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace Baseball_Scoreboard_Pro
{
    internal partial class frmScoreboard
    {
        /// <summary>
        /// Help follows the splash when its box is ticked.
        /// </summary>
        internal void ShowSplash()
        {
            frmSplash Splash = new frmSplash();
            Splash.ShowDialog(this);
            Splash.Dispose();
            if (Conversions.ToBoolean(modScoreboard.SBOptions.get_Text(modScoreboard.cTShowHelpAfterSplash)))
                ShowHelp();
        }

        /// <summary>
        /// frmOptions edits a copy of the options and, on OK, copies it back and saves it; the
        /// windows then show the new options at once. Cancel changes nothing.
        /// </summary>
        internal void ShowOptions()
        {
            frmOptions Options = new frmOptions();
            if (Options.ShowDialog(this) == DialogResult.OK)
                ApplyOptions();
        }
    }
}
