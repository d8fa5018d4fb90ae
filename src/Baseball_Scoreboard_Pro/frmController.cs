/*
 * Sets up the controller form. The constructor attaches form-level event handlers, creates a
 * redraw cover over the form, and sets SkipUpdatingHandler, then calls InitializeComponent to
 * build the designer controls. The helper fields for stretching, window state and text auto-sizing
 * are left unassigned here.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
#pragma warning disable 1591

namespace Baseball_Scoreboard_Pro
{
    internal partial class frmController
    {
        private const string cWindowName = "Control";
        private GALRARIX.Common.Stretch m_oStretch;
        private GALRARIX.Common.WindowState m_oWindowState;
        private GALRARIX.Common.RedrawCover m_oCover;
        internal GALRARIX.Common.TextAutoSize TextAutoSizeNames;
        private GALRARIX.Common.TextAutoSize tasTitle;
        private GALRARIX.Common.TextAutoSize tasTopRow;
        private GALRARIX.Common.TextAutoSize tasBottomRow;
        private GALRARIX.Common.TextAutoSize tasPitchTeam;
        /// <summary>
        /// Set true before InitializeComponent runs. It is internal, so other classes in the
        /// assembly can read or change it.
        /// </summary>
        internal bool SkipUpdatingHandler;

        //************************************************************
        //Form Events
        //************************************************************
        public frmController()
        {
            FormClosed += frmController_FormClosed;
            FormClosing += frmController_FormClosing;
            KeyDown += frmController_KeyDown;
            KeyUp += frmController_KeyUp;
            Load += frmController_Load;
            SizeChanged += frmController_SizeChanged;
            Enter += HighlightElement_Enter;
            PreviewKeyDown += ArrowKeys_PreviewKeyDown;

            // RedrawCover takes its target by ref, and this cannot be passed by ref, so the form
            // is first copied into a local.
            Control coverTarget = this;
            m_oCover = new GALRARIX.Common.RedrawCover(ref coverTarget);
            SkipUpdatingHandler = true;

            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }
    }
}
#pragma warning restore 1591
