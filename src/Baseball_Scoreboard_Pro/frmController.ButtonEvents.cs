namespace Baseball_Scoreboard_Pro
{
    partial class frmController
    {
        private void btnScore4HPlus1_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore4H.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.Conversion.Val(Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore4H.Value) + 1.0);
        }

        private void btnScore5HPlus1_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore5H.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.Conversion.Val(Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore5H.Value) + 1.0);
        }

        private void btnScore6HPlus1_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore6H.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.Conversion.Val(Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore6H.Value) + 1.0);
        }

        private void btnScore7HPlus1_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore7H.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.Conversion.Val(Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore7H.Value) + 1.0);
        }

        private void btnScore8HPlus1_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore8H.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.Conversion.Val(Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore8H.Value) + 1.0);
        }

        private void btnScore9HPlus1_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore9H.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.Conversion.Val(Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore9H.Value) + 1.0);
        }

        private void btnScore10HPlus1_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore10H.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.Conversion.Val(Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore10H.Value) + 1.0);
        }

        private void btnRunsHPlus1_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hRunsH.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.Conversion.Val(Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hRunsH.Value) + 1.0);
        }

        private void btnHitsHPlus1_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hHitsH.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.Conversion.Val(Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hHitsH.Value) + 1.0);
        }

        private void btnErrHPlus1_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hErrH.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.Conversion.Val(Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hErrH.Value) + 1.0);
        }

        private void btnScore1HMinus1_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore1H.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.Conversion.Val(Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore1H.Value) - 1.0);
        }

        private void btnScore2HMinus1_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore2H.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.Conversion.Val(Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore2H.Value) - 1.0);
        }

        private void btnScore3HMinus1_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore3H.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.Conversion.Val(Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore3H.Value) - 1.0);
        }

        private void btnScore4HMinus1_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore4H.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.Conversion.Val(Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore4H.Value) - 1.0);
        }

        private void btnScore5HMinus1_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore5H.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.Conversion.Val(Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore5H.Value) - 1.0);
        }

        private void btnScore6HMinus1_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore6H.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.Conversion.Val(Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore6H.Value) - 1.0);
        }

        private void btnScore7HMinus1_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore7H.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.Conversion.Val(Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore7H.Value) - 1.0);
        }

        private void btnScore8HMinus1_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore8H.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.Conversion.Val(Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore8H.Value) - 1.0);
        }

        private void btnScore9HMinus1_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore9H.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.Conversion.Val(Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore9H.Value) - 1.0);
        }

        private void btnScore10HMinus1_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore10H.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.Conversion.Val(Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore10H.Value) - 1.0);
        }

        private void btnRunsHMinus1_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hRunsH.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.Conversion.Val(Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hRunsH.Value) - 1.0);
        }

        private void btnHitsHMinus1_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hHitsH.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.Conversion.Val(Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hHitsH.Value) - 1.0);
        }

        private void btnErrHMinus1_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hErrH.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.Conversion.Val(Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hErrH.Value) - 1.0);
        }

        private void btnScore1VPlus1_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore1V.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.Conversion.Val(Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore1V.Value) + 1.0);
        }

        private void btnScore2VPlus1_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore2V.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.Conversion.Val(Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore2V.Value) + 1.0);
        }

        private void btnScore3VPlus1_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore3V.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.Conversion.Val(Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore3V.Value) + 1.0);
        }

        private void btnScore4VPlus1_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore4V.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.Conversion.Val(Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore4V.Value) + 1.0);
        }

        private void btnScore5VPlus1_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore5V.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.Conversion.Val(Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore5V.Value) + 1.0);
        }

        private void btnScore6VPlus1_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore6V.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.Conversion.Val(Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore6V.Value) + 1.0);
        }

        private void btnScore7VPlus1_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore7V.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.Conversion.Val(Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore7V.Value) + 1.0);
        }

        private void btnScore8VPlus1_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore8V.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.Conversion.Val(Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore8V.Value) + 1.0);
        }

        private void btnScore9VPlus1_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore9V.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.Conversion.Val(Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore9V.Value) + 1.0);
        }

        private void btnScore10VPlus1_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore10V.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.Conversion.Val(Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore10V.Value) + 1.0);
        }

        private void btnRunsVPlus1_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hRunsV.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.Conversion.Val(Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hRunsV.Value) + 1.0);
        }

        private void btnHitsVPlus1_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hHitsV.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.Conversion.Val(Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hHitsV.Value) + 1.0);
        }

        private void btnErrVPlus1_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hErrV.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.Conversion.Val(Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hErrV.Value) + 1.0);
        }

        private void btnScore1VMinus1_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore1V.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.Conversion.Val(Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore1V.Value) - 1.0);
        }

        private void btnScore2VMinus1_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore2V.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.Conversion.Val(Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore2V.Value) - 1.0);
        }

        private void btnScore3VMinus1_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore3V.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.Conversion.Val(Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore3V.Value) - 1.0);
        }

        private void btnScore4VMinus1_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore4V.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.Conversion.Val(Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore4V.Value) - 1.0);
        }

        private void btnScore5VMinus1_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore5V.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.Conversion.Val(Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore5V.Value) - 1.0);
        }

        private void btnScore6VMinus1_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore6V.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.Conversion.Val(Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore6V.Value) - 1.0);
        }

        private void btnScore7VMinus1_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore7V.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.Conversion.Val(Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore7V.Value) - 1.0);
        }

        private void btnScore8VMinus1_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore8V.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.Conversion.Val(Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore8V.Value) - 1.0);
        }

        private void btnScore9VMinus1_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore9V.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.Conversion.Val(Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore9V.Value) - 1.0);
        }

        private void btnScore10VMinus1_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore10V.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.Conversion.Val(Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hScore10V.Value) - 1.0);
        }

        private void btnRunsVMinus1_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hRunsV.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.Conversion.Val(Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hRunsV.Value) - 1.0);
        }

        private void btnHitsVMinus1_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hHitsV.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.Conversion.Val(Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hHitsV.Value) - 1.0);
        }

        private void btnErrVMinus1_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hErrV.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.Conversion.Val(Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hErrV.Value) - 1.0);
        }

        private void btnNewBatter_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.BatterNew();
        }

        private void btnNextHalf_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.InningNextHalf();
        }

        private void btnNewPitcher_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.PitcherNew();
        }

        private void btnHelp_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.ShowHelp();
        }

        private void btnOption_Click(object sender, System.EventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.ShowOptions();
        }

        protected override void ScaleControl(System.Drawing.SizeF factor, System.Windows.Forms.BoundsSpecified specified)
        {
            Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer = this.ShapeContainer1;
            GALRARIX.Common.CommonFunctions.ScaleShapes(ref shapeContainer, factor, specified);
            this.ShapeContainer1 = shapeContainer;
            base.ScaleControl(factor, specified);
        }

        private void btnBuzzer_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.BuzzerStart();
        }

        private void btnBuzzer_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.BuzzerStop();
        }

        private void btnHorn_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.HornStart();
        }

        private void btnHorn_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.HornStop();
        }

        private void nudPitchCountAtBat_ValueChanged(object sender, System.EventArgs e)
        {
            if (SkipUpdatingHandler)
                return;
            Baseball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hPitchCountAtBat.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(nudPitchCountAtBat.Value);
        }
    }
}
