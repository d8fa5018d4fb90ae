using Baseball_Scoreboard_Pro;
using Baseball_Scoreboard_Pro.My;
using GALRARIX.LED;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Baseball_Scoreboard_Pro
{
    internal partial class frmController : System.Windows.Forms.Form
    {
        internal virtual TableLayoutPanel TableLayoutPanel11 { get; set; }
        internal virtual TableLayoutPanel TableLayoutPanel7 { get; set; }
        internal virtual TableLayoutPanel TableLayoutPanel9 { get; set; }
        /// <summary>
        /// Each wrapper setter calls Rewire before storing the new control, since Rewire needs the
        /// old control to detach its handlers; storing first would leave them attached to it.
        /// </summary>
        internal virtual Button btnBallMinus1 { get { return _btnBallMinus1; } [MethodImplAttribute(MethodImplOptions.Synchronized)] set { Rewire(_btnBallMinus1, value, btnBallMinus1_Click, HighlightNothing_Enter, ArrowKeys_PreviewKeyDown); _btnBallMinus1 = value; } }

        internal virtual Button btnBallPlus1 { get { return _btnBallPlus1; } [MethodImplAttribute(MethodImplOptions.Synchronized)] set { Rewire(_btnBallPlus1, value, btnBallPlus1_Click, HighlightNothing_Enter, ArrowKeys_PreviewKeyDown); _btnBallPlus1 = value; } }

        internal virtual TableLayoutPanel TableLayoutPanel5 { get; set; }
        internal virtual Button btnPitchMinus1 { get { return _btnPitchMinus1; } [MethodImplAttribute(MethodImplOptions.Synchronized)] set { Rewire(_btnPitchMinus1, value, btnPitchMinus1_Click, HighlightNothing_Enter, ArrowKeys_PreviewKeyDown); _btnPitchMinus1 = value; } }

        internal virtual Button btnPitchPlus1 { get { return _btnPitchPlus1; } [MethodImplAttribute(MethodImplOptions.Synchronized)] set { Rewire(_btnPitchPlus1, value, btnPitchPlus1_Click, HighlightNothing_Enter, ArrowKeys_PreviewKeyDown); _btnPitchPlus1 = value; } }

        internal virtual Label lblPitchCount { get; [MethodImplAttribute(MethodImplOptions.Synchronized)] set; }
        internal virtual GALRARIX.LED.LEDNumber lednPitchCountAtBat { get { return _lednPitchCountAtBat; } [MethodImplAttribute(MethodImplOptions.Synchronized)] set { Rewire(_lednPitchCountAtBat, value, Enter: HighlightElement_Enter); _lednPitchCountAtBat = value; } }
        internal virtual Label lblBall { get; [MethodImplAttribute(MethodImplOptions.Synchronized)] set; }
        internal virtual GALRARIX.LED.LEDNumber lednBall { get { return _lednBall; } [MethodImplAttribute(MethodImplOptions.Synchronized)] set { Rewire(_lednBall, value, Enter: HighlightElement_Enter); _lednBall = value; } }
        internal virtual GALRARIX.LED.LEDNumber lednStrike { get { return _lednStrike; } [MethodImplAttribute(MethodImplOptions.Synchronized)] set { Rewire(_lednStrike, value, Enter: HighlightElement_Enter); _lednStrike = value; } }
        internal virtual Label lblStrike { get; [MethodImplAttribute(MethodImplOptions.Synchronized)] set; }
        internal virtual GALRARIX.LED.LEDNumber lednOut { get { return _lednOut; } [MethodImplAttribute(MethodImplOptions.Synchronized)] set { Rewire(_lednOut, value, Enter: HighlightElement_Enter); _lednOut = value; } }
        internal virtual Label lblOut { get; [MethodImplAttribute(MethodImplOptions.Synchronized)] set; }
        internal virtual Panel pnlScoreboard { get; [MethodImplAttribute(MethodImplOptions.Synchronized)] set; }
        internal virtual Label lblField { get; [MethodImplAttribute(MethodImplOptions.Synchronized)] set; }
        internal virtual Panel pnlField { get; [MethodImplAttribute(MethodImplOptions.Synchronized)] set; }
        internal virtual GALRARIX.Common.DiamondShape diaBase1 { get { return _diaBase1; } [MethodImplAttribute(MethodImplOptions.Synchronized)] set { Rewire(_diaBase1, value, diaBase1_Click); _diaBase1 = value; } }

        internal virtual GALRARIX.Common.DiamondShape diaBase2 { get { return _diaBase2; } [MethodImplAttribute(MethodImplOptions.Synchronized)] set { Rewire(_diaBase2, value, diaBase2_Click); _diaBase2 = value; } }

        internal virtual GALRARIX.Common.DiamondShape diaBase3 { get { return _diaBase3; } [MethodImplAttribute(MethodImplOptions.Synchronized)] set { Rewire(_diaBase3, value, diaBase3_Click); _diaBase3 = value; } }

        internal virtual Label lblPitchTeam { get; [MethodImplAttribute(MethodImplOptions.Synchronized)] set; }
        internal virtual Button btnNewPitcher { get { return _btnNewPitcher; } [MethodImplAttribute(MethodImplOptions.Synchronized)] set { Rewire(_btnNewPitcher, value, btnNewPitcher_Click, HighlightNothing_Enter, ArrowKeys_PreviewKeyDown); _btnNewPitcher = value; } }

        internal virtual Button btnOption { get { return _btnOption; } [MethodImplAttribute(MethodImplOptions.Synchronized)] set { Rewire(_btnOption, value, btnOption_Click, HighlightNothing_Enter, ArrowKeys_PreviewKeyDown); _btnOption = value; } }

        internal virtual Button btnHelp { get { return _btnHelp; } [MethodImplAttribute(MethodImplOptions.Synchronized)] set { Rewire(_btnHelp, value, btnHelp_Click, HighlightNothing_Enter, ArrowKeys_PreviewKeyDown); _btnHelp = value; } }

        /// <summary>
        /// No Click handler here; the buzzer is driven by press and release instead.
        /// </summary>
        internal virtual Button btnBuzzer { get { return _btnBuzzer; } [MethodImplAttribute(MethodImplOptions.Synchronized)] set { Rewire(_btnBuzzer, value, null, HighlightNothing_Enter, ArrowKeys_PreviewKeyDown, btnBuzzer_MouseDown, btnBuzzer_MouseUp); _btnBuzzer = value; } }

        internal virtual Button btnHorn { get { return _btnHorn; } [MethodImplAttribute(MethodImplOptions.Synchronized)] set { Rewire(_btnHorn, value, null, HighlightNothing_Enter, ArrowKeys_PreviewKeyDown, btnHorn_MouseDown, btnHorn_MouseUp); _btnHorn = value; } }

        /// <summary>
        /// Rewire has no ValueChanged parameter, so that handler is detached from the old box
        /// before the swap and attached to the new one after it, in the same order Rewire uses.
        /// </summary>
        internal virtual NumericUpDown nudPitchCountAtBat { get { return _nudPitchCountAtBat; } [MethodImplAttribute(MethodImplOptions.Synchronized)] set { if (_nudPitchCountAtBat != null) _nudPitchCountAtBat.ValueChanged -= nudPitchCountAtBat_ValueChanged; Rewire(_nudPitchCountAtBat, value, null, HighlightNothing_Enter); _nudPitchCountAtBat = value; if (value != null) value.ValueChanged += nudPitchCountAtBat_ValueChanged; } }

        /// <summary>
        /// Does for the controls above what the designer's wrapper setters do: detaches the given
        /// handlers from the control being replaced and attaches them to the new one.
        /// </summary>
        private static void Rewire(Control OldControl, Control NewControl, EventHandler Click = null, EventHandler Enter = null, PreviewKeyDownEventHandler PreviewKeyDown = null, MouseEventHandler MouseDown = null, MouseEventHandler MouseUp = null)
        {
            // Removal works with freshly made delegates because delegates for the same method on
            // the same instance compare equal, so each call undoes exactly what the previous
            // assignment attached.
            if (OldControl != null)
            {
                OldControl.Click -= Click;
                OldControl.Enter -= Enter;
                OldControl.PreviewKeyDown -= PreviewKeyDown;
                OldControl.MouseDown -= MouseDown;
                OldControl.MouseUp -= MouseUp;
            }
            if (NewControl != null)
            {
                NewControl.Click += Click;
                NewControl.Enter += Enter;
                NewControl.PreviewKeyDown += PreviewKeyDown;
                NewControl.MouseDown += MouseDown;
                NewControl.MouseUp += MouseUp;
            }
        }

        private void frmController_FormClosed(object sender, FormClosedEventArgs e)
        {
            // m_oWindowState is created in frmController_Load, so it is null if the form closes
            // before Load has run.
            if (!(m_oWindowState == null))
            {
                // Save Window State
                m_oWindowState.Save();
            }
        }

        /// <summary>
        /// Reading MyProject.Forms.frmScoreboard creates a new scoreboard form when none exists or
        /// the last one was disposed, so this and every other forwarding handler can create one.
        /// </summary>
        private void frmController_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Attempt to close main.
            MyProject.Forms.frmScoreboard.CloseScoreboard(ref e);
        }

        private void frmController_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // F11 is handled here and is never forwarded to the scoreboard form.
                case Keys.F11:
                    {
                        // Swap fullscreen mode
                        m_oWindowState.FlipFullScreen();
                        // Clear highlighting
                        MyHighlight.SelectedElement(null, false);
                        break;
                    }

                // Every other key, including ones this form does not use, goes to the scoreboard
                // form's own KeyDown handler.
                default:
                    {
                        // Pass the action to frmScoreboard
                        MyProject.Forms.frmScoreboard.frmScoreboard_KeyDown(sender, e);
                        break;
                    }
            }
        }

        private void frmController_KeyUp(object sender, KeyEventArgs e)
        {
            // Pass the action to frmScoreboard
            MyProject.Forms.frmScoreboard.frmScoreboard_KeyUp(sender, e);
        }

        private void frmController_Load(object sender, EventArgs e)
        {
            // Set the Automatic Size-Adjustments
            Control oControl = this;
            Collection oExclude = null;
            // The stretch helper is set up before the window state is loaded, so
            // frmController_SizeChanged, which does nothing while m_oStretch is null, already
            // handles any resize that loading the state causes.
            m_oStretch = new GALRARIX.Common.Stretch(ref oControl, ref oExclude);
            m_oStretch.RecordProps();

            // Load Window State
            string sAppName = "Baseball Scoreboard Pro";
            string sWindowName = cWindowName;
            Form oForm = this;
            m_oWindowState = new GALRARIX.Common.WindowState(ref sAppName, ref sWindowName, ref oForm);
            // The window state object is created even when the saved state is not loaded, because
            // F11 and frmController_FormClosed use it regardless of that setting.
            if (modScoreboard.SaveWindowState())
                m_oWindowState.Load();

            // Maximum font sizes
            TextAutoSizeNames = new GALRARIX.Common.TextAutoSize(false, lblTeamNameHome, lblTeamNameVisitor);
            tasTitle = new GALRARIX.Common.TextAutoSize(false, lblTitle);
            tasTopRow = new GALRARIX.Common.TextAutoSize(false, lblPitchCount, lblBall, lblStrike, lblOut, lblField);
            tasBottomRow = new GALRARIX.Common.TextAutoSize(false, lblInning1, lblInning2, lblInning3, lblInning4, lblInning5, lblInning6, lblInning7, lblInning8, lblInning9, lblInning10, lblRuns, lblHits, lblErr);
            tasPitchTeam = new GALRARIX.Common.TextAutoSize(false, lblPitchTeam);

            // By default, use Scoreboard Form to update scoreboard itself.
            SkipUpdatingHandler = false;
        }

        internal void frmController_SizeChanged(object sender, EventArgs e)
        {

            if (!Information.IsNothing(m_oStretch))
            {
                m_oCover.Cover();
                Collection oExclude = null;
                m_oStretch.StretchProps(ref oExclude);
                m_oCover.Uncover();
                // Highlighting is cleared after every resize, as it is after F11.
                MyHighlight.SelectedElement(null, false);
                // Only TextAutoSizeNames is checked; frmController_Load assigns the other four
                // right after it, so they are taken to be set as well.
                if (!Information.IsNothing(TextAutoSizeNames))
                {
                    TextAutoSizeNames.RefreshFont();
                    tasTitle.RefreshFont();
                    tasTopRow.RefreshFont();
                    tasBottomRow.RefreshFont();
                    tasPitchTeam.RefreshFont();
                }
            }

        }

        /// <summary>
        /// This handler is only attached to controls' Enter events, so sender is always a Control.
        /// </summary>
        private void HighlightElement_Enter(object sender, EventArgs e)
        {
            MyHighlight.SelectedElement((Control)sender, false);
        }
        /// <summary>
        /// Buttons and the numeric box clear the selection when they get focus, while the LED
        /// numbers select themselves through HighlightElement_Enter.
        /// </summary>
        private void HighlightNothing_Enter(object sender, EventArgs e)
        {
            MyHighlight.SelectNothing();
        }
        /// <summary>
        /// Arrow keys normally move focus between controls; marking them as input keys lets KeyDown
        /// receive them instead.
        /// </summary>
        private void ArrowKeys_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // WORKAROUND: make sure the arrow-keys don't just shift focus
            if (e.KeyCode == Keys.Left | e.KeyCode == Keys.Right | e.KeyCode == Keys.Up | e.KeyCode == Keys.Down)
            {
                e.IsInputKey = true;
            }
        }

        private void btnNewGame_Click(object sender, EventArgs e)
        {
            MyProject.Forms.frmScoreboard.NewGameWithPrompt();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // This path builds its own UserClosing arguments with Cancel false and calls
            // CloseScoreboard directly; btnExit_Click_1 instead closes this form, which reaches
            // CloseScoreboard through frmController_FormClosing.
            FormClosingEventArgs oArgs = new FormClosingEventArgs(CloseReason.UserClosing, false);
            MyProject.Forms.frmScoreboard.CloseScoreboard(ref oArgs);
        }

        private void diaBase1_Click(object sender, EventArgs e)
        {
            MyProject.Forms.frmScoreboard.Base1Toggle();
        }

        private void diaBase2_Click(object sender, EventArgs e)
        {
            MyProject.Forms.frmScoreboard.Base2Toggle();
        }

        private void diaBase3_Click(object sender, EventArgs e)
        {
            MyProject.Forms.frmScoreboard.Base3Toggle();
        }

        private void btnExit_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnPitchPlus1_Click(object sender, EventArgs e)
        {
            // Conversion.Val reads the leading number and gives 0 for text without one, so "7"
            // becomes "8" and an empty value becomes "1".
            MyProject.Forms.frmScoreboard.hPitchCountAtBat.Value = (Conversion.Val(MyProject.Forms.frmScoreboard.hPitchCountAtBat.Value) + 1).ToString();
        }

        private void btnPitchMinus1_Click(object sender, EventArgs e)
        {
            // No lower bound is applied here, so "0" becomes "-1".
            MyProject.Forms.frmScoreboard.hPitchCountAtBat.Value = (Conversion.Val(MyProject.Forms.frmScoreboard.hPitchCountAtBat.Value) - 1).ToString();
        }

        private void btnBallPlus1_Click(object sender, EventArgs e)
        {
            MyProject.Forms.frmScoreboard.hBall.Value = (Conversion.Val(MyProject.Forms.frmScoreboard.hBall.Value) + 1).ToString();
        }

        private void btnBallMinus1_Click(object sender, EventArgs e)
        {
            MyProject.Forms.frmScoreboard.hBall.Value = (Conversion.Val(MyProject.Forms.frmScoreboard.hBall.Value) - 1).ToString();
        }

        private void btnStrikePlus1_Click(object sender, EventArgs e)
        {
            MyProject.Forms.frmScoreboard.hStrike.Value = (Conversion.Val(MyProject.Forms.frmScoreboard.hStrike.Value) + 1).ToString();
        }

        private void btnStrikeMinus1_Click(object sender, EventArgs e)
        {
            MyProject.Forms.frmScoreboard.hStrike.Value = (Conversion.Val(MyProject.Forms.frmScoreboard.hStrike.Value) - 1).ToString();
        }

        private void btnOutPlus1_Click(object sender, EventArgs e)
        {
            MyProject.Forms.frmScoreboard.hOut.Value = (Conversion.Val(MyProject.Forms.frmScoreboard.hOut.Value) + 1).ToString();
        }

        private void btnOutMinus1_Click(object sender, EventArgs e)
        {
            MyProject.Forms.frmScoreboard.hOut.Value = (Conversion.Val(MyProject.Forms.frmScoreboard.hOut.Value) - 1).ToString();
        }

        private void btnBase1_Click(object sender, EventArgs e)
        {
            // These buttons flip Lit directly, while the diamond shapes go through Base1Toggle and
            // its siblings.
            MyProject.Forms.frmScoreboard.Base1.Lit = !MyProject.Forms.frmScoreboard.Base1.Lit;
        }

        private void btnBase2_Click(object sender, EventArgs e)
        {
            MyProject.Forms.frmScoreboard.Base2.Lit = !MyProject.Forms.frmScoreboard.Base2.Lit;
        }

        private void btnBase3_Click(object sender, EventArgs e)
        {
            MyProject.Forms.frmScoreboard.Base3.Lit = !MyProject.Forms.frmScoreboard.Base3.Lit;
        }

        private void btnNewGame_Click_1(object sender, EventArgs e)
        {
            MyProject.Forms.frmScoreboard.NewGameWithPrompt();
        }

        private void btnScore1HPlus1_Click(object sender, EventArgs e)
        {
            // Only increments are provided for these inning scores here.
            MyProject.Forms.frmScoreboard.hScore1H.Value = (Conversion.Val(MyProject.Forms.frmScoreboard.hScore1H.Value) + 1).ToString();
        }

        private void btnScore2HPlus1_Click(object sender, EventArgs e)
        {
            MyProject.Forms.frmScoreboard.hScore2H.Value = (Conversion.Val(MyProject.Forms.frmScoreboard.hScore2H.Value) + 1).ToString();
        }

        private void btnScore3HPlus1_Click(object sender, EventArgs e)
        {
            MyProject.Forms.frmScoreboard.hScore3H.Value = (Conversion.Val(MyProject.Forms.frmScoreboard.hScore3H.Value) + 1).ToString();
        }
    }
}
