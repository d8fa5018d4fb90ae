/*
 * Declares the scoreboard form's controls as overridable auto-properties: team name labels and
 * logo pictures, two Windows Forms timers, LED number displays for each inning and for totals in V
 * and H pairs, ball, strike and pitch-count displays, diamond shapes, and the panels and table
 * layouts that group them. The properties hold only references and none has setter logic, so
 * assigning one wires no event handlers. Each starts as null until something assigns it, and code
 * in frmScoreboard reaches every control through these members.
 */
using Baseball_Scoreboard_Pro;
using GALRARIX.LED;

namespace Baseball_Scoreboard_Pro
{
	internal partial class frmScoreboard : global::System.Windows.Forms.Form
	{
		/// <summary>
		/// PowerPacks shapes such as shpOuter are drawn only while they belong to a
		/// ShapeContainer's Shapes collection, so this container is what lets the rectangle appear
		/// on the form.
		/// </summary>
		internal virtual Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer1 { get; set; }

		internal virtual System.Windows.Forms.Label lblCreatedBy { get; set; }

		internal virtual System.Windows.Forms.Label lblTeamNameHome { get; set; }

		internal virtual System.Windows.Forms.Label lblTitle { get; set; }

		internal virtual System.Windows.Forms.PictureBox picTeamLogoHome { get; set; }

		internal virtual System.Windows.Forms.Label lblTeamNameVisitor { get; set; }

		internal virtual System.Windows.Forms.PictureBox picTeamLogoVisitor { get; set; }

		/// <summary>
		/// A System.Windows.Forms.Timer raises Tick on the UI thread, so Tick handlers for
		/// tmrClocks and tmrReg can update labels and LED displays directly without Invoke. Neither
		/// timer fires until it is enabled or started.
		/// </summary>
		internal virtual System.Windows.Forms.Timer tmrClocks { get; set; }

		internal virtual System.Windows.Forms.Timer tmrReg { get; set; }
		internal virtual GALRARIX.Common.Highlight MyHighlight { get; set; }

		internal virtual Microsoft.VisualBasic.PowerPacks.RectangleShape shpOuter { get; set; }

		internal virtual System.Windows.Forms.Label lblInning1 { get; set; }

		/// <summary>
		/// The inning score displays come in pairs, one V and one H member for each inning number 1
		/// through 10, matching lblInning1 to lblInning10. Code that walks the innings must set
		/// both members of a pair and stop at 10, since no eleventh member exists.
		/// </summary>
		internal virtual LEDNumber lednScore1H { get; set; }

		internal virtual LEDNumber lednScore1V { get; set; }

		internal virtual LEDNumber lednScore2V { get; set; }

		internal virtual LEDNumber lednScore2H { get; set; }

		internal virtual LEDNumber lednScore3V { get; set; }

		internal virtual LEDNumber lednScore3H { get; set; }

		internal virtual LEDNumber lednScore4V { get; set; }

		internal virtual LEDNumber lednScore4H { get; set; }

		internal virtual LEDNumber lednScore5V { get; set; }

		internal virtual LEDNumber lednScore5H { get; set; }

		internal virtual LEDNumber lednScore6V { get; set; }

		internal virtual LEDNumber lednScore6H { get; set; }

		internal virtual LEDNumber lednScore7V { get; set; }

		internal virtual LEDNumber lednScore7H { get; set; }

		internal virtual LEDNumber lednScore8V { get; set; }

		internal virtual LEDNumber lednScore8H { get; set; }

		internal virtual LEDNumber lednScore9V { get; set; }

		internal virtual LEDNumber lednScore9H { get; set; }

		internal virtual LEDNumber lednScore10V { get; set; }

		internal virtual LEDNumber lednScore10H { get; set; }

		/// <summary>
		/// The runs, hits and errors totals are split by the same V and H suffixes, with lblRuns,
		/// lblHits and lblErr as their headings.
		/// </summary>
		internal virtual LEDNumber lednRunsV { get; set; }

		internal virtual System.Windows.Forms.Label lblInning2 { get; set; }

		internal virtual LEDNumber lednHitsV { get; set; }

		internal virtual LEDNumber lednErrV { get; set; }

		internal virtual System.Windows.Forms.Label lblErr { get; set; }

		internal virtual System.Windows.Forms.Label lblRuns { get; set; }

		internal virtual System.Windows.Forms.Label lblHits { get; set; }

		internal virtual LEDNumber lednRunsH { get; set; }

		internal virtual LEDNumber lednHitsH { get; set; }

		internal virtual LEDNumber lednErrH { get; set; }

		internal virtual System.Windows.Forms.Label lblInning3 { get; set; }

		internal virtual System.Windows.Forms.Label lblInning4 { get; set; }

		internal virtual System.Windows.Forms.Label lblInning5 { get; set; }

		internal virtual System.Windows.Forms.Label lblInning6 { get; set; }

		internal virtual System.Windows.Forms.Label lblInning7 { get; set; }

		internal virtual System.Windows.Forms.Label lblInning8 { get; set; }

		internal virtual System.Windows.Forms.Label lblInning9 { get; set; }

		internal virtual System.Windows.Forms.Label lblInning10 { get; set; }

		internal virtual System.Windows.Forms.Label lblInnings { get; set; }

		internal virtual System.Windows.Forms.Label lblStrike { get; set; }

		internal virtual System.Windows.Forms.Label lblBall { get; set; }

		/// <summary>
		/// A TableLayoutPanel places each child in a row and column cell, so moving a control to
		/// another panel or cell changes where it shows without changing its own Location.
		/// </summary>
		internal virtual System.Windows.Forms.TableLayoutPanel TableLayoutPanel3 { get; set; }

		internal virtual System.Windows.Forms.Label Label15 { get; set; }

		internal virtual System.Windows.Forms.Label lblPitchCount { get; set; }

		internal virtual LEDNumber lednPitchCountAtBat { get; set; }

		internal virtual LEDNumber lednStrike { get; set; }

		internal virtual LEDNumber lednBall { get; set; }

		internal virtual System.Windows.Forms.Panel Panel2 { get; set; }

		internal virtual GALRARIX.Common.DiamondShape DiamondShape4 { get; set; }

		internal virtual GALRARIX.Common.DiamondShape DiamondShape3 { get; set; }

		internal virtual GALRARIX.Common.DiamondShape DiamondShape2 { get; set; }

		internal virtual System.Windows.Forms.Label Label17 { get; set; }

		internal virtual System.Windows.Forms.Label lblOut { get; set; }

		internal virtual System.Windows.Forms.TableLayoutPanel TableLayoutPanel5 { get; set; }

		internal virtual System.Windows.Forms.TableLayoutPanel TableLayoutPanel8 { get; set; }

		/// <summary>
		/// LedNumber1 to LedNumber3 and Labels 15 to 23 carry generic names, so only their types
		/// and the table layouts around them tell them apart.
		/// </summary>
		internal virtual LEDNumber LedNumber1 { get; set; }

		internal virtual System.Windows.Forms.Label Label18 { get; set; }

		internal virtual System.Windows.Forms.TableLayoutPanel TableLayoutPanel9 { get; set; }

		internal virtual System.Windows.Forms.Panel Panel3 { get; set; }

		internal virtual GALRARIX.Common.DiamondShape DiamondShape7 { get; set; }

		internal virtual GALRARIX.Common.DiamondShape DiamondShape8 { get; set; }

		internal virtual GALRARIX.Common.DiamondShape DiamondShape9 { get; set; }

		internal virtual System.Windows.Forms.Label Label21 { get; set; }

		internal virtual System.Windows.Forms.TableLayoutPanel TableLayoutPanel10 { get; set; }

		internal virtual LEDNumber LedNumber2 { get; set; }

		internal virtual System.Windows.Forms.Label Label22 { get; set; }

		internal virtual System.Windows.Forms.TableLayoutPanel TableLayoutPanel11 { get; set; }

		internal virtual LEDNumber LedNumber3 { get; set; }

		internal virtual System.Windows.Forms.Label Label23 { get; set; }
	}
}
