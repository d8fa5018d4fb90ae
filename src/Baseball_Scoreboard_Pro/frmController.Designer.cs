#pragma warning disable 1591

namespace Baseball_Scoreboard_Pro
{
    /// <summary>
    /// Partial Class frmController
    /// </summary>
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    internal partial class frmController : global::System.Windows.Forms.Form
    {
        /// <summary>
        /// Form overrides dispose to clean up the component list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && this.components != null)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// The component
        /// </summary>
        private global::System.ComponentModel.IContainer components;
        /// <summary>
        /// Gets or sets the _lblInning6
        /// </summary>
        /// <value>The _lbl inning6.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lblInning6")]
        private global::System.Windows.Forms.Label _lblInning6;
        /// <summary>
        /// Gets or sets the _lblInning3
        /// </summary>
        /// <value>The _lbl inning3.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lblInning3")]
        private global::System.Windows.Forms.Label _lblInning3;
        /// <summary>
        /// Gets or sets the _lblInning4
        /// </summary>
        /// <value>The _lbl inning4.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lblInning4")]
        private global::System.Windows.Forms.Label _lblInning4;
        /// <summary>
        /// Gets or sets the _lblInning7
        /// </summary>
        /// <value>The _lbl inning7.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lblInning7")]
        private global::System.Windows.Forms.Label _lblInning7;
        /// <summary>
        /// Gets or sets the _lblInning5
        /// </summary>
        /// <value>The _lbl inning5.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lblInning5")]
        private global::System.Windows.Forms.Label _lblInning5;
        /// <summary>
        /// Gets or sets the _lblInning8
        /// </summary>
        /// <value>The _lbl inning8.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lblInning8")]
        private global::System.Windows.Forms.Label _lblInning8;
        /// <summary>
        /// Gets or sets the _lblInning9
        /// </summary>
        /// <value>The _lbl inning9.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lblInning9")]
        private global::System.Windows.Forms.Label _lblInning9;
        /// <summary>
        /// Gets or sets the _lblInning10
        /// </summary>
        /// <value>The _lbl inning10.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lblInning10")]
        private global::System.Windows.Forms.Label _lblInning10;
        /// <summary>
        /// Gets or sets the _lednErrH
        /// </summary>
        /// <value>The _led err h.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lednErrH")]
        private global::GALRARIX.LED.LEDNumber _lednErrH;
        /// <summary>
        /// Gets or sets the _lednHitsH
        /// </summary>
        /// <value>The _led hits h.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lednHitsH")]
        private global::GALRARIX.LED.LEDNumber _lednHitsH;
        /// <summary>
        /// Gets or sets the _lednRunsH
        /// </summary>
        /// <value>The _led runs h.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lednRunsH")]
        private global::GALRARIX.LED.LEDNumber _lednRunsH;
        /// <summary>
        /// Gets or sets the _lblHits
        /// </summary>
        /// <value>The _lbl hits.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lblHits")]
        private global::System.Windows.Forms.Label _lblHits;
        /// <summary>
        /// Gets or sets the _lblRuns
        /// </summary>
        /// <value>The _lbl runs.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lblRuns")]
        private global::System.Windows.Forms.Label _lblRuns;
        /// <summary>
        /// Gets or sets the _lblErr
        /// </summary>
        /// <value>The _lbl err.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lblErr")]
        private global::System.Windows.Forms.Label _lblErr;
        /// <summary>
        /// Gets or sets the _lblInning2
        /// </summary>
        /// <value>The _lbl inning2.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lblInning2")]
        private global::System.Windows.Forms.Label _lblInning2;
        /// <summary>
        /// Gets or sets the _lednRunsV
        /// </summary>
        /// <value>The _led runs v.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lednRunsV")]
        private global::GALRARIX.LED.LEDNumber _lednRunsV;
        /// <summary>
        /// Gets or sets the _lednErrV
        /// </summary>
        /// <value>The _led err v.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lednErrV")]
        private global::GALRARIX.LED.LEDNumber _lednErrV;
        /// <summary>
        /// Gets or sets the _lednHitsV
        /// </summary>
        /// <value>The _led hits v.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lednHitsV")]
        private global::GALRARIX.LED.LEDNumber _lednHitsV;
        /// <summary>
        /// Gets or sets the _lednScore10V
        /// </summary>
        /// <value>The _led score10 v.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lednScore10V")]
        private global::GALRARIX.LED.LEDNumber _lednScore10V;
        /// <summary>
        /// Gets or sets the _tmrReg
        /// </summary>
        /// <value>The _TMR reg.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("tmrReg")]
        private global::System.Windows.Forms.Timer _tmrReg;
        /// <summary>
        /// Gets or sets the _lednScore10H
        /// </summary>
        /// <value>The _led score10 h.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lednScore10H")]
        private global::GALRARIX.LED.LEDNumber _lednScore10H;
        /// <summary>
        /// Gets or sets the _lednScore9H
        /// </summary>
        /// <value>The _led score9 h.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lednScore9H")]
        private global::GALRARIX.LED.LEDNumber _lednScore9H;
        /// <summary>
        /// Gets or sets the _lednScore9V
        /// </summary>
        /// <value>The _led score9 v.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lednScore9V")]
        private global::GALRARIX.LED.LEDNumber _lednScore9V;
        /// <summary>
        /// Gets or sets the _tmrClocks
        /// </summary>
        /// <value>The _TMR clocks.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("tmrClocks")]
        private global::System.Windows.Forms.Timer _tmrClocks;
        /// <summary>
        /// Gets or sets the _lednScore8V
        /// </summary>
        /// <value>The _led score8 v.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lednScore8V")]
        private global::GALRARIX.LED.LEDNumber _lednScore8V;
        /// <summary>
        /// Gets or sets the _lednScore8H
        /// </summary>
        /// <value>The _led score8 h.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lednScore8H")]
        private global::GALRARIX.LED.LEDNumber _lednScore8H;
        /// <summary>
        /// Gets or sets the _lednScore7V
        /// </summary>
        /// <value>The _led score7 v.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lednScore7V")]
        private global::GALRARIX.LED.LEDNumber _lednScore7V;
        /// <summary>
        /// Gets or sets the _lednScore7H
        /// </summary>
        /// <value>The _led score7 h.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lednScore7H")]
        private global::GALRARIX.LED.LEDNumber _lednScore7H;
        /// <summary>
        /// Gets or sets the _lednScore6V
        /// </summary>
        /// <value>The _led score6 v.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lednScore6V")]
        private global::GALRARIX.LED.LEDNumber _lednScore6V;
        /// <summary>
        /// Gets or sets the _lednScore6H
        /// </summary>
        /// <value>The _led score6 h.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lednScore6H")]
        private global::GALRARIX.LED.LEDNumber _lednScore6H;
        /// <summary>
        /// Gets or sets the _lednScore5V
        /// </summary>
        /// <value>The _led score5 v.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lednScore5V")]
        private global::GALRARIX.LED.LEDNumber _lednScore5V;
        /// <summary>
        /// Gets or sets the _lednScore5H
        /// </summary>
        /// <value>The _led score5 h.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lednScore5H")]
        private global::GALRARIX.LED.LEDNumber _lednScore5H;
        /// <summary>
        /// Gets or sets the _lednScore4V
        /// </summary>
        /// <value>The _led score4 v.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lednScore4V")]
        private global::GALRARIX.LED.LEDNumber _lednScore4V;
        /// <summary>
        /// Gets or sets the _lednScore4H
        /// </summary>
        /// <value>The _led score4 h.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lednScore4H")]
        private global::GALRARIX.LED.LEDNumber _lednScore4H;
        /// <summary>
        /// Gets or sets the _lednScore3V
        /// </summary>
        /// <value>The _led score3 v.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lednScore3V")]
        private global::GALRARIX.LED.LEDNumber _lednScore3V;
        /// <summary>
        /// Gets or sets the _lednScore3H
        /// </summary>
        /// <value>The _led score3 h.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lednScore3H")]
        private global::GALRARIX.LED.LEDNumber _lednScore3H;
        /// <summary>
        /// Gets or sets the _lednScore2V
        /// </summary>
        /// <value>The _led score2 v.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lednScore2V")]
        private global::GALRARIX.LED.LEDNumber _lednScore2V;
        /// <summary>
        /// Gets or sets the _lednScore1V
        /// </summary>
        /// <value>The _led score1 v.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lednScore1V")]
        private global::GALRARIX.LED.LEDNumber _lednScore1V;
        /// <summary>
        /// Gets or sets the _lednScore2H
        /// </summary>
        /// <value>The _led score2 h.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lednScore2H")]
        private global::GALRARIX.LED.LEDNumber _lednScore2H;
        /// <summary>
        /// Gets or sets the _lednScore1H
        /// </summary>
        /// <value>The _led score1 h.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lednScore1H")]
        private global::GALRARIX.LED.LEDNumber _lednScore1H;
        /// <summary>
        /// Gets or sets the _lblInning1
        /// </summary>
        /// <value>The _lbl inning1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lblInning1")]
        private global::System.Windows.Forms.Label _lblInning1;
        /// <summary>
        /// Gets or sets the _picTeamLogoVisitor
        /// </summary>
        /// <value>The _pic team logo visitor.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("picTeamLogoVisitor")]
        private global::System.Windows.Forms.PictureBox _picTeamLogoVisitor;
        /// <summary>
        /// Gets or sets the _lblTeamNameVisitor
        /// </summary>
        /// <value>The _lbl team name visitor.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lblTeamNameVisitor")]
        private global::System.Windows.Forms.Label _lblTeamNameVisitor;
        /// <summary>
        /// Gets or sets the _lblTitle
        /// </summary>
        /// <value>The _lbl title.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lblTitle")]
        private global::System.Windows.Forms.Label _lblTitle;
        /// <summary>
        /// Gets or sets the _lblTeamNameHome
        /// </summary>
        /// <value>The _lbl team name home.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lblTeamNameHome")]
        private global::System.Windows.Forms.Label _lblTeamNameHome;
        /// <summary>
        /// Gets or sets the _picTeamLogoHome
        /// </summary>
        /// <value>The _pic team logo home.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("picTeamLogoHome")]
        private global::System.Windows.Forms.PictureBox _picTeamLogoHome;
        /// <summary>
        /// Gets or sets the _lblCreatedBy
        /// </summary>
        /// <value>The _lbl created by.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lblCreatedBy")]
        private global::System.Windows.Forms.Label _lblCreatedBy;
        /// <summary>
        /// Gets or sets the _MyHighlight
        /// </summary>
        /// <value>My highlight.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("MyHighlight")]
        private global::GALRARIX.Common.Highlight _MyHighlight;
        /// <summary>
        /// Gets or sets the _shpOuter
        /// </summary>
        /// <value>The _SHP outer.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("shpOuter")]
        private global::Microsoft.VisualBasic.PowerPacks.RectangleShape _shpOuter;
        /// <summary>
        /// Gets or sets the _ShapeContainer1
        /// </summary>
        /// <value>The _shape container1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("ShapeContainer1")]
        private global::Microsoft.VisualBasic.PowerPacks.ShapeContainer _ShapeContainer1;
        /// <summary>
        /// Gets or sets the _tlpErrV
        /// </summary>
        /// <value>The _TLP err v.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("tlpErrV")]
        private global::System.Windows.Forms.TableLayoutPanel _tlpErrV;
        /// <summary>
        /// Gets or sets the _btnErrVMinus1
        /// </summary>
        /// <value>The _BTN err v minus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnErrVMinus1")]
        private global::System.Windows.Forms.Button _btnErrVMinus1;
        /// <summary>
        /// Gets or sets the _btnErrVPlus1
        /// </summary>
        /// <value>The _BTN err v plus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnErrVPlus1")]
        private global::System.Windows.Forms.Button _btnErrVPlus1;
        /// <summary>
        /// Gets or sets the _tlpErrH
        /// </summary>
        /// <value>The _TLP err h.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("tlpErrH")]
        private global::System.Windows.Forms.TableLayoutPanel _tlpErrH;
        /// <summary>
        /// Gets or sets the _btnErrHMinus1
        /// </summary>
        /// <value>The _BTN err h minus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnErrHMinus1")]
        private global::System.Windows.Forms.Button _btnErrHMinus1;
        /// <summary>
        /// Gets or sets the _btnErrHPlus1
        /// </summary>
        /// <value>The _BTN err h plus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnErrHPlus1")]
        private global::System.Windows.Forms.Button _btnErrHPlus1;
        /// <summary>
        /// Gets or sets the _tlpHitsH
        /// </summary>
        /// <value>The _TLP hits h.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("tlpHitsH")]
        private global::System.Windows.Forms.TableLayoutPanel _tlpHitsH;
        /// <summary>
        /// Gets or sets the _btnHitsHMinus1
        /// </summary>
        /// <value>The _BTN hits h minus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnHitsHMinus1")]
        private global::System.Windows.Forms.Button _btnHitsHMinus1;
        /// <summary>
        /// Gets or sets the _btnHitsHPlus1
        /// </summary>
        /// <value>The _BTN hits h plus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnHitsHPlus1")]
        private global::System.Windows.Forms.Button _btnHitsHPlus1;
        /// <summary>
        /// Gets or sets the _tlpHitsV
        /// </summary>
        /// <value>The _TLP hits v.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("tlpHitsV")]
        private global::System.Windows.Forms.TableLayoutPanel _tlpHitsV;
        /// <summary>
        /// Gets or sets the _btnHitsVMinus1
        /// </summary>
        /// <value>The _BTN hits v minus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnHitsVMinus1")]
        private global::System.Windows.Forms.Button _btnHitsVMinus1;
        /// <summary>
        /// Gets or sets the _btnHitsVPlus1
        /// </summary>
        /// <value>The _BTN hits v plus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnHitsVPlus1")]
        private global::System.Windows.Forms.Button _btnHitsVPlus1;
        /// <summary>
        /// Gets or sets the _TableLayoutPanel20
        /// </summary>
        /// <value>The _table layout panel20.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("TableLayoutPanel20")]
        private global::System.Windows.Forms.TableLayoutPanel _TableLayoutPanel20;
        /// <summary>
        /// Gets or sets the _Button13
        /// </summary>
        /// <value>The _BUTTON13.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Button13")]
        private global::System.Windows.Forms.Button _Button13;
        /// <summary>
        /// Gets or sets the _Button14
        /// </summary>
        /// <value>The _BUTTON14.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Button14")]
        private global::System.Windows.Forms.Button _Button14;
        /// <summary>
        /// Gets or sets the _tlpScore10V
        /// </summary>
        /// <value>The _TLP score10 v.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("tlpScore10V")]
        private global::System.Windows.Forms.TableLayoutPanel _tlpScore10V;
        /// <summary>
        /// Gets or sets the _btnScore10VMinus1
        /// </summary>
        /// <value>The _BTN score10 v minus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnScore10VMinus1")]
        private global::System.Windows.Forms.Button _btnScore10VMinus1;
        /// <summary>
        /// Gets or sets the _btnScore10VPlus1
        /// </summary>
        /// <value>The _BTN score10 v plus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnScore10VPlus1")]
        private global::System.Windows.Forms.Button _btnScore10VPlus1;
        /// <summary>
        /// Gets or sets the _tlpScore9V
        /// </summary>
        /// <value>The _TLP score9 v.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("tlpScore9V")]
        private global::System.Windows.Forms.TableLayoutPanel _tlpScore9V;
        /// <summary>
        /// Gets or sets the _btnScore9VMinus1
        /// </summary>
        /// <value>The _BTN score9 v minus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnScore9VMinus1")]
        private global::System.Windows.Forms.Button _btnScore9VMinus1;
        /// <summary>
        /// Gets or sets the _btnScore9VPlus1
        /// </summary>
        /// <value>The _BTN score9 v plus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnScore9VPlus1")]
        private global::System.Windows.Forms.Button _btnScore9VPlus1;
        /// <summary>
        /// Gets or sets the _tlpScore8V
        /// </summary>
        /// <value>The _TLP score8 v.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("tlpScore8V")]
        private global::System.Windows.Forms.TableLayoutPanel _tlpScore8V;
        /// <summary>
        /// Gets or sets the _btnScore8VMinus1
        /// </summary>
        /// <value>The _BTN score8 v minus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnScore8VMinus1")]
        private global::System.Windows.Forms.Button _btnScore8VMinus1;
        /// <summary>
        /// Gets or sets the _btnScore8VPlus1
        /// </summary>
        /// <value>The _BTN score8 v plus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnScore8VPlus1")]
        private global::System.Windows.Forms.Button _btnScore8VPlus1;
        /// <summary>
        /// Gets or sets the _tlpScore7V
        /// </summary>
        /// <value>The _TLP score7 v.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("tlpScore7V")]
        private global::System.Windows.Forms.TableLayoutPanel _tlpScore7V;
        /// <summary>
        /// Gets or sets the _btnScore7VMinus1
        /// </summary>
        /// <value>The _BTN score7 v minus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnScore7VMinus1")]
        private global::System.Windows.Forms.Button _btnScore7VMinus1;
        /// <summary>
        /// Gets or sets the _btnScore7VPlus1
        /// </summary>
        /// <value>The _BTN score7 v plus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnScore7VPlus1")]
        private global::System.Windows.Forms.Button _btnScore7VPlus1;
        /// <summary>
        /// Gets or sets the _tlpScore10H
        /// </summary>
        /// <value>The _TLP score10 h.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("tlpScore10H")]
        private global::System.Windows.Forms.TableLayoutPanel _tlpScore10H;
        /// <summary>
        /// Gets or sets the _btnScore10HMinus1
        /// </summary>
        /// <value>The _BTN score10 h minus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnScore10HMinus1")]
        private global::System.Windows.Forms.Button _btnScore10HMinus1;
        /// <summary>
        /// Gets or sets the _btnScore10HPlus1
        /// </summary>
        /// <value>The _BTN score10 h plus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnScore10HPlus1")]
        private global::System.Windows.Forms.Button _btnScore10HPlus1;
        /// <summary>
        /// Gets or sets the _tlpScore9H
        /// </summary>
        /// <value>The _TLP score9 h.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("tlpScore9H")]
        private global::System.Windows.Forms.TableLayoutPanel _tlpScore9H;
        /// <summary>
        /// Gets or sets the _btnScore9HMinus1
        /// </summary>
        /// <value>The _BTN score9 h minus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnScore9HMinus1")]
        private global::System.Windows.Forms.Button _btnScore9HMinus1;
        /// <summary>
        /// Gets or sets the _btnScore9HPlus1
        /// </summary>
        /// <value>The _BTN score9 h plus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnScore9HPlus1")]
        private global::System.Windows.Forms.Button _btnScore9HPlus1;
        /// <summary>
        /// Gets or sets the _tlpScore8H
        /// </summary>
        /// <value>The _TLP score8 h.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("tlpScore8H")]
        private global::System.Windows.Forms.TableLayoutPanel _tlpScore8H;
        /// <summary>
        /// Gets or sets the _btnScore8HMinus1
        /// </summary>
        /// <value>The _BTN score8 h minus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnScore8HMinus1")]
        private global::System.Windows.Forms.Button _btnScore8HMinus1;
        /// <summary>
        /// Gets or sets the _btnScore8HPlus1
        /// </summary>
        /// <value>The _BTN score8 h plus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnScore8HPlus1")]
        private global::System.Windows.Forms.Button _btnScore8HPlus1;
        /// <summary>
        /// Gets or sets the _tlpScore7H
        /// </summary>
        /// <value>The _TLP score7 h.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("tlpScore7H")]
        private global::System.Windows.Forms.TableLayoutPanel _tlpScore7H;
        /// <summary>
        /// Gets or sets the _btnScore7HMinus1
        /// </summary>
        /// <value>The _BTN score7 h minus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnScore7HMinus1")]
        private global::System.Windows.Forms.Button _btnScore7HMinus1;
        /// <summary>
        /// Gets or sets the _btnScore7HPlus1
        /// </summary>
        /// <value>The _BTN score7 h plus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnScore7HPlus1")]
        private global::System.Windows.Forms.Button _btnScore7HPlus1;
        /// <summary>
        /// Gets or sets the _tlpScore6H
        /// </summary>
        /// <value>The _TLP score6 h.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("tlpScore6H")]
        private global::System.Windows.Forms.TableLayoutPanel _tlpScore6H;
        /// <summary>
        /// Gets or sets the _btnScore6HMinus1
        /// </summary>
        /// <value>The _BTN score6 h minus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnScore6HMinus1")]
        private global::System.Windows.Forms.Button _btnScore6HMinus1;
        /// <summary>
        /// Gets or sets the _btnScore6HPlus1
        /// </summary>
        /// <value>The _BTN score6 h plus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnScore6HPlus1")]
        private global::System.Windows.Forms.Button _btnScore6HPlus1;
        /// <summary>
        /// Gets or sets the _tlpScore5H
        /// </summary>
        /// <value>The _TLP score5 h.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("tlpScore5H")]
        private global::System.Windows.Forms.TableLayoutPanel _tlpScore5H;
        /// <summary>
        /// Gets or sets the _btnScore5HMinus1
        /// </summary>
        /// <value>The _BTN score5 h minus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnScore5HMinus1")]
        private global::System.Windows.Forms.Button _btnScore5HMinus1;
        /// <summary>
        /// Gets or sets the _btnScore5HPlus1
        /// </summary>
        /// <value>The _BTN score5 h plus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnScore5HPlus1")]
        private global::System.Windows.Forms.Button _btnScore5HPlus1;
        /// <summary>
        /// Gets or sets the _tlpScore4H
        /// </summary>
        /// <value>The _TLP score4 h.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("tlpScore4H")]
        private global::System.Windows.Forms.TableLayoutPanel _tlpScore4H;
        /// <summary>
        /// Gets or sets the _btnScore4HMinus1
        /// </summary>
        /// <value>The _BTN score4 h minus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnScore4HMinus1")]
        private global::System.Windows.Forms.Button _btnScore4HMinus1;
        /// <summary>
        /// Gets or sets the _btnScore4HPlus1
        /// </summary>
        /// <value>The _BTN score4 h plus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnScore4HPlus1")]
        private global::System.Windows.Forms.Button _btnScore4HPlus1;
        /// <summary>
        /// Gets or sets the _tlpScore3H
        /// </summary>
        /// <value>The _TLP score3 h.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("tlpScore3H")]
        private global::System.Windows.Forms.TableLayoutPanel _tlpScore3H;
        /// <summary>
        /// Gets or sets the _btnScore3HMinus1
        /// </summary>
        /// <value>The _BTN score3 h minus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnScore3HMinus1")]
        private global::System.Windows.Forms.Button _btnScore3HMinus1;
        /// <summary>
        /// Gets or sets the _btnScore3HPlus1
        /// </summary>
        /// <value>The _BTN score3 h plus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnScore3HPlus1")]
        private global::System.Windows.Forms.Button _btnScore3HPlus1;
        /// <summary>
        /// Gets or sets the _tlpScore2H
        /// </summary>
        /// <value>The _TLP score2 h.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("tlpScore2H")]
        private global::System.Windows.Forms.TableLayoutPanel _tlpScore2H;
        /// <summary>
        /// Gets or sets the _btnScore2HMinus1
        /// </summary>
        /// <value>The _BTN score2 h minus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnScore2HMinus1")]
        private global::System.Windows.Forms.Button _btnScore2HMinus1;
        /// <summary>
        /// Gets or sets the _btnScore2HPlus1
        /// </summary>
        /// <value>The _BTN score2 h plus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnScore2HPlus1")]
        private global::System.Windows.Forms.Button _btnScore2HPlus1;
        /// <summary>
        /// Gets or sets the _tlpScore1H
        /// </summary>
        /// <value>The _TLP score1 h.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("tlpScore1H")]
        private global::System.Windows.Forms.TableLayoutPanel _tlpScore1H;
        /// <summary>
        /// Gets or sets the _btnScore1HMinus1
        /// </summary>
        /// <value>The _BTN score1 h minus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnScore1HMinus1")]
        private global::System.Windows.Forms.Button _btnScore1HMinus1;
        /// <summary>
        /// Gets or sets the _btnScore1HPlus1
        /// </summary>
        /// <value>The _BTN score1 h plus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnScore1HPlus1")]
        private global::System.Windows.Forms.Button _btnScore1HPlus1;
        /// <summary>
        /// Gets or sets the _tlpScore6V
        /// </summary>
        /// <value>The _TLP score6 v.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("tlpScore6V")]
        private global::System.Windows.Forms.TableLayoutPanel _tlpScore6V;
        /// <summary>
        /// Gets or sets the _btnScore6VMinus1
        /// </summary>
        /// <value>The _BTN score6 v minus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnScore6VMinus1")]
        private global::System.Windows.Forms.Button _btnScore6VMinus1;
        /// <summary>
        /// Gets or sets the _btnScore6VPlus1
        /// </summary>
        /// <value>The _BTN score6 v plus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnScore6VPlus1")]
        private global::System.Windows.Forms.Button _btnScore6VPlus1;
        /// <summary>
        /// Gets or sets the _tlpScore5V
        /// </summary>
        /// <value>The _TLP score5 v.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("tlpScore5V")]
        private global::System.Windows.Forms.TableLayoutPanel _tlpScore5V;
        /// <summary>
        /// Gets or sets the _btnScore5VMinus1
        /// </summary>
        /// <value>The _BTN score5 v minus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnScore5VMinus1")]
        private global::System.Windows.Forms.Button _btnScore5VMinus1;
        /// <summary>
        /// Gets or sets the _btnScore5VPlus1
        /// </summary>
        /// <value>The _BTN score5 v plus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnScore5VPlus1")]
        private global::System.Windows.Forms.Button _btnScore5VPlus1;
        /// <summary>
        /// Gets or sets the _tlpScore4V
        /// </summary>
        /// <value>The _TLP score4 v.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("tlpScore4V")]
        private global::System.Windows.Forms.TableLayoutPanel _tlpScore4V;
        /// <summary>
        /// Gets or sets the _btnScore4VMinus1
        /// </summary>
        /// <value>The _BTN score4 v minus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnScore4VMinus1")]
        private global::System.Windows.Forms.Button _btnScore4VMinus1;
        /// <summary>
        /// Gets or sets the _btnScore4VPlus1
        /// </summary>
        /// <value>The _BTN score4 v plus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnScore4VPlus1")]
        private global::System.Windows.Forms.Button _btnScore4VPlus1;
        /// <summary>
        /// Gets or sets the _tlpScore3V
        /// </summary>
        /// <value>The _TLP score3 v.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("tlpScore3V")]
        private global::System.Windows.Forms.TableLayoutPanel _tlpScore3V;
        /// <summary>
        /// Gets or sets the _btnScore3VMinus1
        /// </summary>
        /// <value>The _BTN score3 v minus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnScore3VMinus1")]
        private global::System.Windows.Forms.Button _btnScore3VMinus1;
        /// <summary>
        /// Gets or sets the _btnScore3VPlus1
        /// </summary>
        /// <value>The _BTN score3 v plus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnScore3VPlus1")]
        private global::System.Windows.Forms.Button _btnScore3VPlus1;
        /// <summary>
        /// Gets or sets the _tlpScore2V
        /// </summary>
        /// <value>The _TLP score2 v.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("tlpScore2V")]
        private global::System.Windows.Forms.TableLayoutPanel _tlpScore2V;
        /// <summary>
        /// Gets or sets the _btnScore2VMinus1
        /// </summary>
        /// <value>The _BTN score2 v minus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnScore2VMinus1")]
        private global::System.Windows.Forms.Button _btnScore2VMinus1;
        /// <summary>
        /// Gets or sets the _btnScore2VPlus1
        /// </summary>
        /// <value>The _BTN score2 v plus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnScore2VPlus1")]
        private global::System.Windows.Forms.Button _btnScore2VPlus1;
        /// <summary>
        /// Gets or sets the _tlpScore1V
        /// </summary>
        /// <value>The _TLP score1 v.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("tlpScore1V")]
        private global::System.Windows.Forms.TableLayoutPanel _tlpScore1V;
        /// <summary>
        /// Gets or sets the _btnScore1VMinus1
        /// </summary>
        /// <value>The _BTN score1 v minus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnScore1VMinus1")]
        private global::System.Windows.Forms.Button _btnScore1VMinus1;
        /// <summary>
        /// Gets or sets the _btnScore1VPlus1
        /// </summary>
        /// <value>The _BTN score1 v plus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnScore1VPlus1")]
        private global::System.Windows.Forms.Button _btnScore1VPlus1;
        /// <summary>
        /// Gets or sets the _btnNewGame
        /// </summary>
        /// <value>The _BTN new game.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnNewGame")]
        private global::System.Windows.Forms.Button _btnNewGame;
        /// <summary>
        /// Gets or sets the _btnExit
        /// </summary>
        /// <value>The _BTN exit.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnExit")]
        private global::System.Windows.Forms.Button _btnExit;
        /// <summary>
        /// Gets or sets the _btnNewBatter
        /// </summary>
        /// <value>The _BTN new batter.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnNewBatter")]
        private global::System.Windows.Forms.Button _btnNewBatter;
        /// <summary>
        /// Gets or sets the _btnNextHalfInning
        /// </summary>
        /// <value>The _BTN next half inning.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnNextHalfInning")]
        private global::System.Windows.Forms.Button _btnNextHalfInning;
        /// <summary>
        /// Gets or sets the _tlpBases
        /// </summary>
        /// <value>The _TLP bases.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("tlpBases")]
        private global::System.Windows.Forms.TableLayoutPanel _tlpBases;
        /// <summary>
        /// Gets or sets the _btnBase3
        /// </summary>
        /// <value>The _BTN base3.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnBase3")]
        private global::System.Windows.Forms.Button _btnBase3;
        /// <summary>
        /// Gets or sets the _btnBase2
        /// </summary>
        /// <value>The _BTN base2.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnBase2")]
        private global::System.Windows.Forms.Button _btnBase2;
        /// <summary>
        /// Gets or sets the _btnBase1
        /// </summary>
        /// <value>The _BTN base1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnBase1")]
        private global::System.Windows.Forms.Button _btnBase1;
        /// <summary>
        /// Gets or sets the _TableLayoutPanel13
        /// </summary>
        /// <value>The _table layout panel13.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("TableLayoutPanel13")]
        private global::System.Windows.Forms.TableLayoutPanel _TableLayoutPanel13;
        /// <summary>
        /// Gets or sets the _btnOutMinus1
        /// </summary>
        /// <value>The _BTN out minus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnOutMinus1")]
        private global::System.Windows.Forms.Button _btnOutMinus1;
        /// <summary>
        /// Gets or sets the _btnOutPlus1
        /// </summary>
        /// <value>The _BTN out plus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnOutPlus1")]
        private global::System.Windows.Forms.Button _btnOutPlus1;
        /// <summary>
        /// Gets or sets the _btnStrikePlus1
        /// </summary>
        /// <value>The _BTN strike plus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnStrikePlus1")]
        private global::System.Windows.Forms.Button _btnStrikePlus1;
        /// <summary>
        /// Gets or sets the _btnStrikeMinus1
        /// </summary>
        /// <value>The _BTN strike minus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnStrikeMinus1")]
        private global::System.Windows.Forms.Button _btnStrikeMinus1;
        /// <summary>
        /// Gets or sets the _TableLayoutPanel11
        /// </summary>
        /// <value>The _table layout panel11.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("TableLayoutPanel11")]
        private global::System.Windows.Forms.TableLayoutPanel _TableLayoutPanel11;
        /// <summary>
        /// Gets or sets the _TableLayoutPanel7
        /// </summary>
        /// <value>The _table layout panel7.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("TableLayoutPanel7")]
        private global::System.Windows.Forms.TableLayoutPanel _TableLayoutPanel7;
        /// <summary>
        /// Gets or sets the _TableLayoutPanel9
        /// </summary>
        /// <value>The _table layout panel9.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("TableLayoutPanel9")]
        private global::System.Windows.Forms.TableLayoutPanel _TableLayoutPanel9;
        /// <summary>
        /// Gets or sets the _btnBallMinus1
        /// </summary>
        /// <value>The _BTN ball minus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnBallMinus1")]
        private global::System.Windows.Forms.Button _btnBallMinus1;
        /// <summary>
        /// Gets or sets the _btnBallPlus1
        /// </summary>
        /// <value>The _BTN ball plus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnBallPlus1")]
        private global::System.Windows.Forms.Button _btnBallPlus1;
        /// <summary>
        /// Gets or sets the _TableLayoutPanel5
        /// </summary>
        /// <value>The _table layout panel5.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("TableLayoutPanel5")]
        private global::System.Windows.Forms.TableLayoutPanel _TableLayoutPanel5;
        /// <summary>
        /// Gets or sets the _btnPitchMinus1
        /// </summary>
        /// <value>The _BTN pitch minus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnPitchMinus1")]
        private global::System.Windows.Forms.Button _btnPitchMinus1;
        /// <summary>
        /// Gets or sets the _btnPitchPlus1
        /// </summary>
        /// <value>The _BTN pitch plus1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnPitchPlus1")]
        private global::System.Windows.Forms.Button _btnPitchPlus1;
        /// <summary>
        /// Gets or sets the _lblPitchCount
        /// </summary>
        /// <value>The _lbl pitch count.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lblPitchCount")]
        private global::System.Windows.Forms.Label _lblPitchCount;
        /// <summary>
        /// Gets or sets the _lednPitchCountAtBat
        /// </summary>
        /// <value>The _led pitch count at bat.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lednPitchCountAtBat")]
        private global::GALRARIX.LED.LEDNumber _lednPitchCountAtBat;
        /// <summary>
        /// Gets or sets the _lblBall
        /// </summary>
        /// <value>The _lbl ball.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lblBall")]
        private global::System.Windows.Forms.Label _lblBall;
        /// <summary>
        /// Gets or sets the _lednBall
        /// </summary>
        /// <value>The _led ball.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lednBall")]
        private global::GALRARIX.LED.LEDNumber _lednBall;
        /// <summary>
        /// Gets or sets the _lednStrike
        /// </summary>
        /// <value>The _led strike.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lednStrike")]
        private global::GALRARIX.LED.LEDNumber _lednStrike;
        /// <summary>
        /// Gets or sets the _lblStrike
        /// </summary>
        /// <value>The _lbl strike.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lblStrike")]
        private global::System.Windows.Forms.Label _lblStrike;
        /// <summary>
        /// Gets or sets the _lednOut
        /// </summary>
        /// <value>The _led out.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lednOut")]
        private global::GALRARIX.LED.LEDNumber _lednOut;
        /// <summary>
        /// Gets or sets the _lblOut
        /// </summary>
        /// <value>The _lbl out.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lblOut")]
        private global::System.Windows.Forms.Label _lblOut;
        /// <summary>
        /// Gets or sets the _pnlScoreboard
        /// </summary>
        /// <value>The _PNL scoreboard.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("pnlScoreboard")]
        private global::System.Windows.Forms.Panel _pnlScoreboard;
        /// <summary>
        /// Gets or sets the _lblField
        /// </summary>
        /// <value>The _lbl field.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lblField")]
        private global::System.Windows.Forms.Label _lblField;
        /// <summary>
        /// Gets or sets the _pnlField
        /// </summary>
        /// <value>The _PNL field.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("pnlField")]
        private global::System.Windows.Forms.Panel _pnlField;
        /// <summary>
        /// Gets or sets the _diaBase1
        /// </summary>
        /// <value>The _dia base1.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("diaBase1")]
        private global::GALRARIX.Common.DiamondShape _diaBase1;
        /// <summary>
        /// Gets or sets the _diaBase2
        /// </summary>
        /// <value>The _dia base2.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("diaBase2")]
        private global::GALRARIX.Common.DiamondShape _diaBase2;
        /// <summary>
        /// Gets or sets the _diaBase3
        /// </summary>
        /// <value>The _dia base3.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("diaBase3")]
        private global::GALRARIX.Common.DiamondShape _diaBase3;
        /// <summary>
        /// Gets or sets the _lblPitchTeam
        /// </summary>
        /// <value>The _lbl pitch team.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lblPitchTeam")]
        private global::System.Windows.Forms.Label _lblPitchTeam;
        /// <summary>
        /// Gets or sets the _btnNewPitcher
        /// </summary>
        /// <value>The _BTN new pitcher.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnNewPitcher")]
        private global::System.Windows.Forms.Button _btnNewPitcher;
        /// <summary>
        /// Gets or sets the _btnOption
        /// </summary>
        /// <value>The _BTN option.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnOption")]
        private global::System.Windows.Forms.Button _btnOption;
        /// <summary>
        /// Gets or sets the _btnHelp
        /// </summary>
        /// <value>The _BTN help.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnHelp")]
        private global::System.Windows.Forms.Button _btnHelp;
        /// <summary>
        /// Gets or sets the _btnBuzzer
        /// </summary>
        /// <value>The _BTN buzzer.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnBuzzer")]
        private global::System.Windows.Forms.Button _btnBuzzer;
        /// <summary>
        /// Gets or sets the _btnHorn
        /// </summary>
        /// <value>The _BTN horn.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnHorn")]
        private global::System.Windows.Forms.Button _btnHorn;
        /// <summary>
        /// Gets or sets the _nudPitchCountAtBat
        /// </summary>
        /// <value>The _nud pitch count at bat.</value>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("nudPitchCountAtBat")]
        private global::System.Windows.Forms.NumericUpDown _nudPitchCountAtBat;
    }
}
#pragma warning restore 1591
