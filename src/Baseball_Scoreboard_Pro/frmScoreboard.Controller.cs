using System.Windows.Forms;
using GALRARIX.Common;
using GALRARIX.Handlers;
using GALRARIX.LED;
using GALRARIX.Registration;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Baseball_Scoreboard_Pro
{
    internal partial class frmScoreboard
    {
        /// <summary>
        /// The control screen once it has been opened (Nothing before).
        /// </summary>
        internal frmController m_oController;

        /// <summary>
        /// Opens the control screen when "Show control screen" is on and the registration allows it
        /// (asked each time it opens), and hides it when the option is off; an open control screen
        /// takes this window's colours, texts, pictures and digits. Does nothing before this window
        /// has loaded: its Load calls this at its end.
        /// </summary>
        private void ControllerApplyOptions()
        {
            if (Information.IsNothing(m_oStretch))
                return;
            bool bShow = Operators.CompareString(modScoreboard.SBOptions.get_Text(modScoreboard.cTShowControlScreen), "1", false) == 0;
            if (bShow && (m_oController == null || !m_oController.Visible))
            {
                string sFeatureName = "Control Screen";
                bShow = modScoreboard.MyReg.FeatureEnable(modScoreboard.cProgramCodeWITHControlScreen, ref sFeatureName) != RegMain.FeatureStateReturn.Disable;
            }
            if (!bShow)
            {
                if (m_oController != null)
                    m_oController.Hide();
                return;
            }
            if (m_oController == null || m_oController.IsDisposed)
                ControllerJoin(new frmController());
            ControllerCopyLook(m_oController.Controls);
            m_oController.BackColor = BackColor;
            m_oController.shpOuter.BorderColor = shpOuter.BorderColor;
            m_oController.pnlField.BackColor = pnlField.BackColor;
            m_oController.MyHighlight.BackColor = MyHighlight.BackColor;
            m_oController.MyHighlight.Thickness = MyHighlight.Thickness;
            m_oController.Show();
            // Its texts are fitted when it is resized (AutoRefresh off), so they are fitted here too.
            m_oController.frmController_SizeChanged(m_oController, System.EventArgs.Empty);
        }

        /// <summary>
        /// Joins a new control screen to this window: its LEDs go to the same NumberHandlers (so
        /// both windows show the same numbers and take typed entry), its diamonds to the same bases,
        /// and its pitch count box and pitching team follow this window's.
        /// </summary>
        private void ControllerJoin(frmController Controller)
        {
            m_oController = Controller;
            NumberHandler[] aHandlers = AllNumbers();
            LEDNumber[] aNumbers = { Controller.lednScore1V, Controller.lednScore2V, Controller.lednScore3V, Controller.lednScore4V, Controller.lednScore5V,
                Controller.lednScore6V, Controller.lednScore7V, Controller.lednScore8V, Controller.lednScore9V, Controller.lednScore10V,
                Controller.lednScore1H, Controller.lednScore2H, Controller.lednScore3H, Controller.lednScore4H, Controller.lednScore5H,
                Controller.lednScore6H, Controller.lednScore7H, Controller.lednScore8H, Controller.lednScore9H, Controller.lednScore10H,
                Controller.lednRunsV, Controller.lednRunsH, Controller.lednHitsV, Controller.lednHitsH, Controller.lednErrV, Controller.lednErrH,
                Controller.lednBall, Controller.lednStrike, Controller.lednOut, Controller.lednPitchCountAtBat };
            for (int i = 0; i < aHandlers.Length; i++)
                aHandlers[i].AddLEDNumber(ref aNumbers[i]);
            Base1.AddDiamond(Controller.diaBase1);
            Base2.AddDiamond(Controller.diaBase2);
            Base3.AddDiamond(Controller.diaBase3);
            hPitchCountAtBat_ValueChanged(hPitchCountAtBat.Value, NumberHandler.ValueChangedReason.ValueProperty);
            lblPitchTeam.TextChanged += lblPitchTeam_TextChanged;
            FormClosed += frmScoreboard_FormClosed;
        }

        /// <summary>
        /// Gives each control screen display the look of this window's display of the same name:
        /// colours and digits of LEDs, colour and text of labels, pictures, the bases' colour.
        /// </summary>
        private void ControllerCopyLook(Control.ControlCollection Targets)
        {
            foreach (Control oTarget in Targets)
            {
                // Controls inside the displays (an LED's digits) have no name and no counterpart.
                Control[] aSources = string.IsNullOrEmpty(oTarget.Name) ? new Control[0] : Controls.Find(oTarget.Name, true);
                if (aSources.Length > 0)
                {
                    Control oSource = aSources[0];
                    if (oTarget is LEDNumber && oSource is LEDNumber)
                    {
                        oTarget.ForeColor = oSource.ForeColor;
                        oTarget.BackColor = oSource.BackColor;
                        ((LEDNumber)oTarget).DigitType = ((LEDNumber)oSource).DigitType;
                    }
                    else if (oTarget is Label && oSource is Label)
                    {
                        oTarget.ForeColor = oSource.ForeColor;
                        oTarget.Text = oSource.Text;
                    }
                    else if (oTarget is PictureBox && oSource is PictureBox)
                        ((PictureBox)oTarget).Image = ((PictureBox)oSource).Image;
                    else if (oTarget is DiamondShape && oSource is DiamondShape)
                        oTarget.BackColor = oSource.BackColor;
                }
                ControllerCopyLook(oTarget.Controls);
            }
        }

        /// <summary>
        /// The program ends with this window, and the control screen closes with it, so that it
        /// saves its size and position (its FormClosed) as this window saves its own.
        /// </summary>
        private void frmScoreboard_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!m_oController.IsDisposed)
                m_oController.Close();
        }

        private void lblPitchTeam_TextChanged(object sender, System.EventArgs e)
        {
            m_oController.lblPitchTeam.Text = lblPitchTeam.Text;
        }
    }
}
