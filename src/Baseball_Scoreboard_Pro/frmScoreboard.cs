/*
 * Creates and lays out the scoreboard window: per-inning, run, hit and error LEDs for both teams,
 * count displays and bases.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;
using GALRARIX.Common;
using GALRARIX.LED;

namespace Baseball_Scoreboard_Pro {
    internal partial class frmScoreboard : Form {
        /// <summary>
        /// Layout stays suspended until all controls are configured, then resumes once at the end.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent() {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmScoreboard));
            ShapeContainer1 = new ShapeContainer();
            shpOuter = new RectangleShape();
            lblCreatedBy = new Label();
            lblTeamNameHome = new Label();
            lblTitle = new Label();
            picTeamLogoHome = new PictureBox();
            lblTeamNameVisitor = new Label();
            picTeamLogoVisitor = new PictureBox();
            tmrClocks = new Timer(components);
            tmrReg = new Timer(components);
            lblInning1 = new Label();
            lednScore1H = new LEDNumber();
            lednScore1V = new LEDNumber();
            lednScore2V = new LEDNumber();
            lednScore2H = new LEDNumber();
            lednScore3V = new LEDNumber();
            lednScore3H = new LEDNumber();
            lednScore4V = new LEDNumber();
            lednScore4H = new LEDNumber();
            lednScore5V = new LEDNumber();
            lednScore5H = new LEDNumber();
            lednScore6V = new LEDNumber();
            lednScore6H = new LEDNumber();
            lednScore7V = new LEDNumber();
            lednScore7H = new LEDNumber();
            lednScore8V = new LEDNumber();
            lednScore8H = new LEDNumber();
            lednScore9V = new LEDNumber();
            lednScore9H = new LEDNumber();
            lednScore10V = new LEDNumber();
            lednScore10H = new LEDNumber();
            lednRunsV = new LEDNumber();
            lblInning2 = new Label();
            lednHitsV = new LEDNumber();
            lednErrV = new LEDNumber();
            lblErr = new Label();
            lblRuns = new Label();
            lblHits = new Label();
            lednRunsH = new LEDNumber();
            lednHitsH = new LEDNumber();
            lednErrH = new LEDNumber();
            lblInning3 = new Label();
            lblInning4 = new Label();
            lblInning5 = new Label();
            lblInning6 = new Label();
            lblInning7 = new Label();
            lblInning8 = new Label();
            lblInning9 = new Label();
            lblInning10 = new Label();
            lblInnings = new Label();
            lblOut = new Label();
            lednPitchCountAtBat = new LEDNumber();
            lblPitchCount = new Label();
            lednStrike = new LEDNumber();
            lblStrike = new Label();
            lednBall = new LEDNumber();
            lblBall = new Label();
            TableLayoutPanel3 = new TableLayoutPanel();
            Label15 = new Label();
            Panel2 = new Panel();
            DiamondShape4 = new DiamondShape();
            DiamondShape3 = new DiamondShape();
            DiamondShape2 = new DiamondShape();
            Label17 = new Label();
            TableLayoutPanel5 = new TableLayoutPanel();
            TableLayoutPanel8 = new TableLayoutPanel();
            LedNumber1 = new LEDNumber();
            Label18 = new Label();
            TableLayoutPanel9 = new TableLayoutPanel();
            Panel3 = new Panel();
            DiamondShape7 = new DiamondShape();
            DiamondShape8 = new DiamondShape();
            DiamondShape9 = new DiamondShape();
            Label21 = new Label();
            TableLayoutPanel10 = new TableLayoutPanel();
            LedNumber2 = new LEDNumber();
            Label22 = new Label();
            TableLayoutPanel11 = new TableLayoutPanel();
            LedNumber3 = new LEDNumber();
            Label23 = new Label();
            TableLayoutPanel12 = new TableLayoutPanel();
            LedNumber4 = new LEDNumber();
            Label24 = new Label();
            Label25 = new Label();
            Label26 = new Label();
            Label27 = new Label();
            Label28 = new Label();
            Label29 = new Label();
            Label30 = new Label();
            LedNumber5 = new LEDNumber();
            Label31 = new Label();
            Label32 = new Label();
            Label33 = new Label();
            TableLayoutPanel13 = new TableLayoutPanel();
            Panel4 = new Panel();
            DiamondShape11 = new DiamondShape();
            DiamondShape12 = new DiamondShape();
            DiamondShape10 = new DiamondShape();
            Label34 = new Label();
            TableLayoutPanel14 = new TableLayoutPanel();
            MyHighlight = new Highlight();
            pnlScoreboard = new Panel();
            lblField = new Label();
            pnlField = new Panel();
            diaBase1 = new DiamondShape();
            diaBase2 = new DiamondShape();
            diaBase3 = new DiamondShape();
            lednOut = new LEDNumber();
            lblPitchTeam = new Label();
            ((ISupportInitialize)picTeamLogoHome).BeginInit();
            ((ISupportInitialize)picTeamLogoVisitor).BeginInit();
            Panel2.SuspendLayout();
            TableLayoutPanel5.SuspendLayout();
            TableLayoutPanel8.SuspendLayout();
            TableLayoutPanel9.SuspendLayout();
            Panel3.SuspendLayout();
            TableLayoutPanel10.SuspendLayout();
            TableLayoutPanel11.SuspendLayout();
            TableLayoutPanel12.SuspendLayout();
            TableLayoutPanel13.SuspendLayout();
            Panel4.SuspendLayout();
            pnlScoreboard.SuspendLayout();
            pnlField.SuspendLayout();
            this.SuspendLayout();
            // 
            // ShapeContainer1
            // 
            ShapeContainer1.Location = new Point(0, 0);
            ShapeContainer1.Margin = new Padding(0);
            ShapeContainer1.Name = "ShapeContainer1";
            ShapeContainer1.Shapes.AddRange(new Shape[] { shpOuter });
            ShapeContainer1.Size = new Size(952, 532);
            ShapeContainer1.TabIndex = 0;
            ShapeContainer1.TabStop = false;
            // 
            // shpOuter
            // 
            shpOuter.BorderColor = Color.White;
            shpOuter.BorderWidth = 7;
            shpOuter.Location = new Point(12, 65);
            shpOuter.Name = "shpOuter";
            shpOuter.SelectionColor = Color.Transparent;
            shpOuter.Size = new Size(928, 454);
            // 
            // lblCreatedBy
            // 
            lblCreatedBy.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblCreatedBy.ForeColor = Color.White;
            lblCreatedBy.Location = new Point(226, 263);
            lblCreatedBy.Name = "lblCreatedBy";
            lblCreatedBy.Size = new Size(500, 26);
            lblCreatedBy.TabIndex = 5;
            lblCreatedBy.Text = "www.vendor-site.example";
            lblCreatedBy.TextAlign = ContentAlignment.TopCenter;
            lblCreatedBy.UseMnemonic = false;
            // 
            // lblTeamNameVisitor
            // 
            lblTeamNameVisitor.Font = new Font("Microsoft Sans Serif", 26.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblTeamNameVisitor.ForeColor = Color.White;
            lblTeamNameVisitor.Location = new Point(97, 356);
            lblTeamNameVisitor.Name = "lblTeamNameVisitor";
            lblTeamNameVisitor.Size = new Size(123, 55);
            lblTeamNameVisitor.TabIndex = 6;
            lblTeamNameVisitor.Text = "Team";
            lblTeamNameVisitor.TextAlign = ContentAlignment.MiddleLeft;
            lblTeamNameVisitor.UseMnemonic = false;
            // 
            // lblTitle
            // 
            lblTitle.Font = new Font("Microsoft Sans Serif", 35.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblTitle.ForeColor = Color.White;
            lblTitle.Location = new Point(8, 0);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new Size(937, 58);
            lblTitle.TabIndex = 11;
            lblTitle.Text = "Northfield Ballpark";
            lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            lblTitle.UseMnemonic = false;
            // 
            // picTeamLogoVisitor
            // 
            picTeamLogoVisitor.Location = new Point(22, 351);
            picTeamLogoVisitor.Name = "picTeamLogoVisitor";
            picTeamLogoVisitor.Size = new Size(70, 70);
            picTeamLogoVisitor.SizeMode = PictureBoxSizeMode.Zoom;
            picTeamLogoVisitor.TabIndex = 12;
            picTeamLogoVisitor.TabStop = false;
            // 
            // lblTeamNameHome
            // 
            lblTeamNameHome.Font = new Font("Microsoft Sans Serif", 26.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblTeamNameHome.ForeColor = Color.White;
            lblTeamNameHome.Location = new Point(97, 442);
            lblTeamNameHome.Name = "lblTeamNameHome";
            lblTeamNameHome.Size = new Size(123, 55);
            lblTeamNameHome.TabIndex = 15;
            lblTeamNameHome.Text = "Team";
            lblTeamNameHome.TextAlign = ContentAlignment.MiddleLeft;
            lblTeamNameHome.UseMnemonic = false;
            // 
            // picTeamLogoHome
            // 
            picTeamLogoHome.Location = new Point(22, 431);
            picTeamLogoHome.Name = "picTeamLogoHome";
            picTeamLogoHome.Size = new Size(70, 70);
            picTeamLogoHome.SizeMode = PictureBoxSizeMode.Zoom;
            picTeamLogoHome.TabIndex = 16;
            picTeamLogoHome.TabStop = false;
            // 
            // tmrClocks
            // 
            tmrClocks.Enabled = true;
            tmrClocks.Interval = 50;
            // 
            // tmrReg
            // 
            tmrReg.Interval = 240000;
            // 
            // lblInning1
            // 
            lblInning1.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblInning1.ForeColor = Color.White;
            lblInning1.Location = new Point(228, 315);
            lblInning1.Name = "lblInning1";
            lblInning1.Size = new Size(31, 33);
            lblInning1.TabIndex = 20;
            lblInning1.Text = "1";
            lblInning1.TextAlign = ContentAlignment.BottomCenter;
            lblInning1.UseMnemonic = false;
            // 
            // lednScore1V
            // 
            lednScore1V.BackColor = Color.Black;
            lednScore1V.DigitType = LEDTypeEnum.Segments;
            lednScore1V.FontSize = 45;
            lednScore1V.ForeColor = Color.FromArgb(255, 128, 0);
            lednScore1V.Location = new Point(226, 356);
            lednScore1V.MaxValue = 9L;
            lednScore1V.Name = "lednScore1V";
            lednScore1V.PaddingHoriz = 5;
            lednScore1V.PaddingVertical = 5;
            lednScore1V.Size = new Size(35, 55);
            lednScore1V.Spacing = 10;
            lednScore1V.TabIndex = 4;
            lednScore1V.Text = "8";
            // 
            // lednScore1H
            // 
            lednScore1H.BackColor = Color.Black;
            lednScore1H.DigitType = LEDTypeEnum.Segments;
            lednScore1H.FontSize = 45;
            lednScore1H.ForeColor = Color.FromArgb(255, 128, 0);
            lednScore1H.Location = new Point(225, 442);
            lednScore1H.MaxValue = 9L;
            lednScore1H.Name = "lednScore1H";
            lednScore1H.PaddingHoriz = 5;
            lednScore1H.PaddingVertical = 5;
            lednScore1H.Size = new Size(35, 55);
            lednScore1H.Spacing = 10;
            lednScore1H.TabIndex = 16;
            lednScore1H.Text = "8";
            // 
            // lednScore2H
            // 
            lednScore2H.BackColor = Color.Black;
            lednScore2H.DigitType = LEDTypeEnum.Segments;
            lednScore2H.FontSize = 45;
            lednScore2H.ForeColor = Color.FromArgb(255, 128, 0);
            lednScore2H.Location = new Point(268, 442);
            lednScore2H.MaxValue = 9L;
            lednScore2H.Name = "lednScore2H";
            lednScore2H.PaddingHoriz = 5;
            lednScore2H.PaddingVertical = 5;
            lednScore2H.Size = new Size(35, 55);
            lednScore2H.Spacing = 10;
            lednScore2H.TabIndex = 17;
            lednScore2H.Text = "8";
            // 
            // lednScore2V
            // 
            lednScore2V.BackColor = Color.Black;
            lednScore2V.DigitType = LEDTypeEnum.Segments;
            lednScore2V.FontSize = 45;
            lednScore2V.ForeColor = Color.FromArgb(255, 128, 0);
            lednScore2V.Location = new Point(269, 356);
            lednScore2V.MaxValue = 9L;
            lednScore2V.Name = "lednScore2V";
            lednScore2V.PaddingHoriz = 5;
            lednScore2V.PaddingVertical = 5;
            lednScore2V.Size = new Size(35, 55);
            lednScore2V.Spacing = 10;
            lednScore2V.TabIndex = 5;
            lednScore2V.Text = "8";
            // 
            // lednScore3H
            // 
            lednScore3H.BackColor = Color.Black;
            lednScore3H.DigitType = LEDTypeEnum.Segments;
            lednScore3H.FontSize = 45;
            lednScore3H.ForeColor = Color.FromArgb(255, 128, 0);
            lednScore3H.Location = new Point(311, 442);
            lednScore3H.MaxValue = 9L;
            lednScore3H.Name = "lednScore3H";
            lednScore3H.PaddingHoriz = 5;
            lednScore3H.PaddingVertical = 5;
            lednScore3H.Size = new Size(35, 55);
            lednScore3H.Spacing = 10;
            lednScore3H.TabIndex = 18;
            lednScore3H.Text = "8";
            // 
            // lednScore3V
            // 
            lednScore3V.BackColor = Color.Black;
            lednScore3V.DigitType = LEDTypeEnum.Segments;
            lednScore3V.FontSize = 45;
            lednScore3V.ForeColor = Color.FromArgb(255, 128, 0);
            lednScore3V.Location = new Point(312, 356);
            lednScore3V.MaxValue = 9L;
            lednScore3V.Name = "lednScore3V";
            lednScore3V.PaddingHoriz = 5;
            lednScore3V.PaddingVertical = 5;
            lednScore3V.Size = new Size(35, 55);
            lednScore3V.Spacing = 10;
            lednScore3V.TabIndex = 6;
            lednScore3V.Text = "8";
            // 
            // lednScore4H
            // 
            lednScore4H.BackColor = Color.Black;
            lednScore4H.DigitType = LEDTypeEnum.Segments;
            lednScore4H.FontSize = 45;
            lednScore4H.ForeColor = Color.FromArgb(255, 128, 0);
            lednScore4H.Location = new Point(354, 442);
            lednScore4H.MaxValue = 9L;
            lednScore4H.Name = "lednScore4H";
            lednScore4H.PaddingHoriz = 5;
            lednScore4H.PaddingVertical = 5;
            lednScore4H.Size = new Size(35, 55);
            lednScore4H.Spacing = 10;
            lednScore4H.TabIndex = 19;
            lednScore4H.Text = "8";
            // 
            // lednScore4V
            // 
            lednScore4V.BackColor = Color.Black;
            lednScore4V.DigitType = LEDTypeEnum.Segments;
            lednScore4V.FontSize = 45;
            lednScore4V.ForeColor = Color.FromArgb(255, 128, 0);
            lednScore4V.Location = new Point(355, 356);
            lednScore4V.MaxValue = 9L;
            lednScore4V.Name = "lednScore4V";
            lednScore4V.PaddingHoriz = 5;
            lednScore4V.PaddingVertical = 5;
            lednScore4V.Size = new Size(35, 55);
            lednScore4V.Spacing = 10;
            lednScore4V.TabIndex = 7;
            lednScore4V.Text = "8";
            // 
            // lednScore5H
            // 
            lednScore5H.BackColor = Color.Black;
            lednScore5H.DigitType = LEDTypeEnum.Segments;
            lednScore5H.FontSize = 45;
            lednScore5H.ForeColor = Color.FromArgb(255, 128, 0);
            lednScore5H.Location = new Point(397, 442);
            lednScore5H.MaxValue = 9L;
            lednScore5H.Name = "lednScore5H";
            lednScore5H.PaddingHoriz = 5;
            lednScore5H.PaddingVertical = 5;
            lednScore5H.Size = new Size(35, 55);
            lednScore5H.Spacing = 10;
            lednScore5H.TabIndex = 20;
            lednScore5H.Text = "8";
            // 
            // lednScore5V
            // 
            lednScore5V.BackColor = Color.Black;
            lednScore5V.DigitType = LEDTypeEnum.Segments;
            lednScore5V.FontSize = 45;
            lednScore5V.ForeColor = Color.FromArgb(255, 128, 0);
            lednScore5V.Location = new Point(398, 356);
            lednScore5V.MaxValue = 9L;
            lednScore5V.Name = "lednScore5V";
            lednScore5V.PaddingHoriz = 5;
            lednScore5V.PaddingVertical = 5;
            lednScore5V.Size = new Size(35, 55);
            lednScore5V.Spacing = 10;
            lednScore5V.TabIndex = 8;
            lednScore5V.Text = "8";
            // 
            // lednScore6H
            // 
            lednScore6H.BackColor = Color.Black;
            lednScore6H.DigitType = LEDTypeEnum.Segments;
            lednScore6H.FontSize = 45;
            lednScore6H.ForeColor = Color.FromArgb(255, 128, 0);
            lednScore6H.Location = new Point(440, 442);
            lednScore6H.MaxValue = 9L;
            lednScore6H.Name = "lednScore6H";
            lednScore6H.PaddingHoriz = 5;
            lednScore6H.PaddingVertical = 5;
            lednScore6H.Size = new Size(35, 55);
            lednScore6H.Spacing = 10;
            lednScore6H.TabIndex = 21;
            lednScore6H.Text = "8";
            // 
            // lednScore6V
            // 
            lednScore6V.BackColor = Color.Black;
            lednScore6V.DigitType = LEDTypeEnum.Segments;
            lednScore6V.FontSize = 45;
            lednScore6V.ForeColor = Color.FromArgb(255, 128, 0);
            lednScore6V.Location = new Point(441, 356);
            lednScore6V.MaxValue = 9L;
            lednScore6V.Name = "lednScore6V";
            lednScore6V.PaddingHoriz = 5;
            lednScore6V.PaddingVertical = 5;
            lednScore6V.Size = new Size(35, 55);
            lednScore6V.Spacing = 10;
            lednScore6V.TabIndex = 9;
            lednScore6V.Text = "8";
            // 
            // lednScore7H
            // 
            lednScore7H.BackColor = Color.Black;
            lednScore7H.DigitType = LEDTypeEnum.Segments;
            lednScore7H.FontSize = 45;
            lednScore7H.ForeColor = Color.FromArgb(255, 128, 0);
            lednScore7H.Location = new Point(483, 442);
            lednScore7H.MaxValue = 9L;
            lednScore7H.Name = "lednScore7H";
            lednScore7H.PaddingHoriz = 5;
            lednScore7H.PaddingVertical = 5;
            lednScore7H.Size = new Size(35, 55);
            lednScore7H.Spacing = 10;
            lednScore7H.TabIndex = 22;
            lednScore7H.Text = "8";
            // 
            // lednScore7V
            // 
            lednScore7V.BackColor = Color.Black;
            lednScore7V.DigitType = LEDTypeEnum.Segments;
            lednScore7V.FontSize = 45;
            lednScore7V.ForeColor = Color.FromArgb(255, 128, 0);
            lednScore7V.Location = new Point(484, 356);
            lednScore7V.MaxValue = 9L;
            lednScore7V.Name = "lednScore7V";
            lednScore7V.PaddingHoriz = 5;
            lednScore7V.PaddingVertical = 5;
            lednScore7V.Size = new Size(35, 55);
            lednScore7V.Spacing = 10;
            lednScore7V.TabIndex = 10;
            lednScore7V.Text = "8";
            // 
            // lednScore8H
            // 
            lednScore8H.BackColor = Color.Black;
            lednScore8H.DigitType = LEDTypeEnum.Segments;
            lednScore8H.FontSize = 45;
            lednScore8H.ForeColor = Color.FromArgb(255, 128, 0);
            lednScore8H.Location = new Point(526, 442);
            lednScore8H.MaxValue = 9L;
            lednScore8H.Name = "lednScore8H";
            lednScore8H.PaddingHoriz = 5;
            lednScore8H.PaddingVertical = 5;
            lednScore8H.Size = new Size(35, 55);
            lednScore8H.Spacing = 10;
            lednScore8H.TabIndex = 23;
            lednScore8H.Text = "8";
            // 
            // lednScore8V
            // 
            lednScore8V.BackColor = Color.Black;
            lednScore8V.DigitType = LEDTypeEnum.Segments;
            lednScore8V.FontSize = 45;
            lednScore8V.ForeColor = Color.FromArgb(255, 128, 0);
            lednScore8V.Location = new Point(527, 356);
            lednScore8V.MaxValue = 9L;
            lednScore8V.Name = "lednScore8V";
            lednScore8V.PaddingHoriz = 5;
            lednScore8V.PaddingVertical = 5;
            lednScore8V.Size = new Size(35, 55);
            lednScore8V.Spacing = 10;
            lednScore8V.TabIndex = 11;
            lednScore8V.Text = "8";
            // 
            // lednScore9H
            // 
            lednScore9H.BackColor = Color.Black;
            lednScore9H.DigitType = LEDTypeEnum.Segments;
            lednScore9H.FontSize = 45;
            lednScore9H.ForeColor = Color.FromArgb(255, 128, 0);
            lednScore9H.Location = new Point(569, 442);
            lednScore9H.MaxValue = 9L;
            lednScore9H.Name = "lednScore9H";
            lednScore9H.PaddingHoriz = 5;
            lednScore9H.PaddingVertical = 5;
            lednScore9H.Size = new Size(35, 55);
            lednScore9H.Spacing = 10;
            lednScore9H.TabIndex = 24;
            lednScore9H.Text = "8";
            // 
            // lednScore9V
            // 
            lednScore9V.BackColor = Color.Black;
            lednScore9V.DigitType = LEDTypeEnum.Segments;
            lednScore9V.FontSize = 45;
            lednScore9V.ForeColor = Color.FromArgb(255, 128, 0);
            lednScore9V.Location = new Point(570, 356);
            lednScore9V.MaxValue = 9L;
            lednScore9V.Name = "lednScore9V";
            lednScore9V.PaddingHoriz = 5;
            lednScore9V.PaddingVertical = 5;
            lednScore9V.Size = new Size(35, 55);
            lednScore9V.Spacing = 10;
            lednScore9V.TabIndex = 12;
            lednScore9V.Text = "8";
            // 
            // lednScore10H
            // 
            lednScore10H.BackColor = Color.Black;
            lednScore10H.DigitType = LEDTypeEnum.Segments;
            lednScore10H.FontSize = 45;
            lednScore10H.ForeColor = Color.FromArgb(255, 128, 0);
            lednScore10H.Location = new Point(612, 442);
            lednScore10H.MaxValue = 9L;
            lednScore10H.Name = "lednScore10H";
            lednScore10H.PaddingHoriz = 5;
            lednScore10H.PaddingVertical = 5;
            lednScore10H.Size = new Size(35, 55);
            lednScore10H.Spacing = 10;
            lednScore10H.TabIndex = 25;
            lednScore10H.Text = "8";
            // 
            // lednScore10V
            // 
            lednScore10V.BackColor = Color.Black;
            lednScore10V.DigitType = LEDTypeEnum.Segments;
            lednScore10V.FontSize = 45;
            lednScore10V.ForeColor = Color.FromArgb(255, 128, 0);
            lednScore10V.Location = new Point(613, 356);
            lednScore10V.MaxValue = 9L;
            lednScore10V.Name = "lednScore10V";
            lednScore10V.PaddingHoriz = 5;
            lednScore10V.PaddingVertical = 5;
            lednScore10V.Size = new Size(35, 55);
            lednScore10V.Spacing = 10;
            lednScore10V.TabIndex = 13;
            lednScore10V.Text = "8";
            // 
            // lednRunsH
            // 
            lednRunsH.BackColor = Color.Black;
            lednRunsH.DigitType = LEDTypeEnum.Segments;
            lednRunsH.FontSize = 45;
            lednRunsH.ForeColor = Color.FromArgb(255, 128, 0);
            lednRunsH.Location = new Point(673, 442);
            lednRunsH.MaxValue = 99L;
            lednRunsH.Name = "lednRunsH";
            lednRunsH.PaddingHoriz = 5;
            lednRunsH.PaddingVertical = 5;
            lednRunsH.Size = new Size(70, 55);
            lednRunsH.Spacing = 10;
            lednRunsH.TabIndex = 23;
            lednRunsH.TabStop = false;
            lednRunsH.Text = "88";
            // 
            // lblInning2
            // 
            lblInning2.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblInning2.ForeColor = Color.White;
            lblInning2.Location = new Point(271, 315);
            lblInning2.Name = "lblInning2";
            lblInning2.Size = new Size(31, 33);
            lblInning2.TabIndex = 52;
            lblInning2.Text = "2";
            lblInning2.TextAlign = ContentAlignment.BottomCenter;
            lblInning2.UseMnemonic = false;
            // 
            // lednHitsH
            // 
            lednHitsH.BackColor = Color.Black;
            lednHitsH.DigitType = LEDTypeEnum.Segments;
            lednHitsH.FontSize = 45;
            lednHitsH.ForeColor = Color.FromArgb(255, 128, 0);
            lednHitsH.Location = new Point(773, 442);
            lednHitsH.MaxValue = 99L;
            lednHitsH.Name = "lednHitsH";
            lednHitsH.PaddingHoriz = 5;
            lednHitsH.PaddingVertical = 5;
            lednHitsH.Size = new Size(70, 55);
            lednHitsH.Spacing = 10;
            lednHitsH.TabIndex = 26;
            lednHitsH.Text = "88";
            // 
            // lednErrH
            // 
            lednErrH.BackColor = Color.Black;
            lednErrH.DigitType = LEDTypeEnum.Segments;
            lednErrH.FontSize = 45;
            lednErrH.ForeColor = Color.FromArgb(255, 128, 0);
            lednErrH.Location = new Point(867, 442);
            lednErrH.MaxValue = 19L;
            lednErrH.Name = "lednErrH";
            lednErrH.PaddingHoriz = 5;
            lednErrH.PaddingVertical = 5;
            lednErrH.Size = new Size(50, 55);
            lednErrH.Spacing = 10;
            lednErrH.TabIndex = 27;
            lednErrH.Text = "8";
            // 
            // lblErr
            // 
            lblErr.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblErr.ForeColor = Color.White;
            lblErr.Location = new Point(854, 315);
            lblErr.Name = "lblErr";
            lblErr.Size = new Size(76, 33);
            lblErr.TabIndex = 55;
            lblErr.Text = "ERR";
            lblErr.TextAlign = ContentAlignment.BottomCenter;
            lblErr.UseMnemonic = false;
            // 
            // lblRuns
            // 
            lblRuns.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblRuns.ForeColor = Color.White;
            lblRuns.Location = new Point(658, 315);
            lblRuns.Name = "lblRuns";
            lblRuns.Size = new Size(97, 33);
            lblRuns.TabIndex = 56;
            lblRuns.Text = "RUNS";
            lblRuns.TextAlign = ContentAlignment.BottomCenter;
            lblRuns.UseMnemonic = false;
            // 
            // lblHits
            // 
            lblHits.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblHits.ForeColor = Color.White;
            lblHits.Location = new Point(768, 315);
            lblHits.Name = "lblHits";
            lblHits.Size = new Size(81, 33);
            lblHits.TabIndex = 57;
            lblHits.Text = "HITS";
            lblHits.TextAlign = ContentAlignment.BottomCenter;
            lblHits.UseMnemonic = false;
            // 
            // lednRunsV
            // 
            lednRunsV.BackColor = Color.Black;
            lednRunsV.DigitType = LEDTypeEnum.Segments;
            lednRunsV.FontSize = 45;
            lednRunsV.ForeColor = Color.FromArgb(255, 128, 0);
            lednRunsV.Location = new Point(671, 356);
            lednRunsV.MaxValue = 99L;
            lednRunsV.Name = "lednRunsV";
            lednRunsV.PaddingHoriz = 5;
            lednRunsV.PaddingVertical = 5;
            lednRunsV.Size = new Size(70, 55);
            lednRunsV.Spacing = 10;
            lednRunsV.TabIndex = 10;
            lednRunsV.TabStop = false;
            lednRunsV.Text = "88";
            // 
            // lednHitsV
            // 
            lednHitsV.BackColor = Color.Black;
            lednHitsV.DigitType = LEDTypeEnum.Segments;
            lednHitsV.FontSize = 45;
            lednHitsV.ForeColor = Color.FromArgb(255, 128, 0);
            lednHitsV.Location = new Point(773, 356);
            lednHitsV.MaxValue = 99L;
            lednHitsV.Name = "lednHitsV";
            lednHitsV.PaddingHoriz = 5;
            lednHitsV.PaddingVertical = 5;
            lednHitsV.Size = new Size(70, 55);
            lednHitsV.Spacing = 10;
            lednHitsV.TabIndex = 14;
            lednHitsV.Text = "88";
            // 
            // lednErrV
            // 
            lednErrV.BackColor = Color.Black;
            lednErrV.DigitType = LEDTypeEnum.Segments;
            lednErrV.FontSize = 45;
            lednErrV.ForeColor = Color.FromArgb(255, 128, 0);
            lednErrV.Location = new Point(867, 356);
            lednErrV.MaxValue = 19L;
            lednErrV.Name = "lednErrV";
            lednErrV.PaddingHoriz = 5;
            lednErrV.PaddingVertical = 5;
            lednErrV.Size = new Size(50, 55);
            lednErrV.Spacing = 10;
            lednErrV.TabIndex = 15;
            lednErrV.Text = "8";
            // 
            // lblInning3
            // 
            lblInning3.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblInning3.ForeColor = Color.White;
            lblInning3.Location = new Point(314, 315);
            lblInning3.Name = "lblInning3";
            lblInning3.Size = new Size(31, 33);
            lblInning3.TabIndex = 61;
            lblInning3.Text = "3";
            lblInning3.TextAlign = ContentAlignment.BottomCenter;
            lblInning3.UseMnemonic = false;
            // 
            // lblInning4
            // 
            lblInning4.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblInning4.ForeColor = Color.White;
            lblInning4.Location = new Point(357, 315);
            lblInning4.Name = "lblInning4";
            lblInning4.Size = new Size(31, 33);
            lblInning4.TabIndex = 62;
            lblInning4.Text = "4";
            lblInning4.TextAlign = ContentAlignment.BottomCenter;
            lblInning4.UseMnemonic = false;
            // 
            // lblInning5
            // 
            lblInning5.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblInning5.ForeColor = Color.White;
            lblInning5.Location = new Point(400, 315);
            lblInning5.Name = "lblInning5";
            lblInning5.Size = new Size(31, 33);
            lblInning5.TabIndex = 63;
            lblInning5.Text = "5";
            lblInning5.TextAlign = ContentAlignment.BottomCenter;
            lblInning5.UseMnemonic = false;
            // 
            // lblInning6
            // 
            lblInning6.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblInning6.ForeColor = Color.White;
            lblInning6.Location = new Point(443, 315);
            lblInning6.Name = "lblInning6";
            lblInning6.Size = new Size(31, 33);
            lblInning6.TabIndex = 64;
            lblInning6.Text = "6";
            lblInning6.TextAlign = ContentAlignment.BottomCenter;
            lblInning6.UseMnemonic = false;
            // 
            // lblInning7
            // 
            lblInning7.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblInning7.ForeColor = Color.White;
            lblInning7.Location = new Point(486, 315);
            lblInning7.Name = "lblInning7";
            lblInning7.Size = new Size(31, 33);
            lblInning7.TabIndex = 65;
            lblInning7.Text = "7";
            lblInning7.TextAlign = ContentAlignment.BottomCenter;
            lblInning7.UseMnemonic = false;
            // 
            // lblInning8
            // 
            lblInning8.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblInning8.ForeColor = Color.White;
            lblInning8.Location = new Point(529, 315);
            lblInning8.Name = "lblInning8";
            lblInning8.Size = new Size(31, 33);
            lblInning8.TabIndex = 66;
            lblInning8.Text = "8";
            lblInning8.TextAlign = ContentAlignment.BottomCenter;
            lblInning8.UseMnemonic = false;
            // 
            // lblInning9
            // 
            lblInning9.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblInning9.ForeColor = Color.White;
            lblInning9.Location = new Point(572, 315);
            lblInning9.Name = "lblInning9";
            lblInning9.Size = new Size(31, 33);
            lblInning9.TabIndex = 67;
            lblInning9.Text = "9";
            lblInning9.TextAlign = ContentAlignment.BottomCenter;
            lblInning9.UseMnemonic = false;
            // 
            // lblInning10
            // 
            lblInning10.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblInning10.ForeColor = Color.White;
            lblInning10.Location = new Point(607, 315);
            lblInning10.Name = "lblInning10";
            lblInning10.Size = new Size(47, 33);
            lblInning10.TabIndex = 68;
            lblInning10.Text = "10";
            lblInning10.TextAlign = ContentAlignment.BottomCenter;
            lblInning10.UseMnemonic = false;
            // 
            // lblInnings
            // 
            lblInnings.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblInnings.ForeColor = Color.White;
            lblInnings.Location = new Point(92, 315);
            lblInnings.Name = "lblInnings";
            lblInnings.Size = new Size(136, 33);
            lblInnings.TabIndex = 69;
            lblInnings.Text = "INNINGS";
            lblInnings.TextAlign = ContentAlignment.BottomCenter;
            lblInnings.UseMnemonic = false;
            // 
            // lblOut
            // 
            lblOut.Anchor = AnchorStyles.Top;
            lblOut.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblOut.ForeColor = Color.White;
            lblOut.Location = new Point(570, 82);
            lblOut.Name = "lblOut";
            lblOut.Size = new Size(119, 33);
            lblOut.TabIndex = 53;
            lblOut.Text = "OUT";
            lblOut.TextAlign = ContentAlignment.BottomCenter;
            lblOut.UseMnemonic = false;
            // 
            // lednPitchCountAtBat
            // 
            lednPitchCountAtBat.Anchor = AnchorStyles.Top;
            lednPitchCountAtBat.BackColor = Color.Black;
            lednPitchCountAtBat.DigitType = LEDTypeEnum.Segments;
            lednPitchCountAtBat.FontSize = 92;
            lednPitchCountAtBat.ForeColor = Color.Red;
            lednPitchCountAtBat.Location = new Point(47, 124);
            lednPitchCountAtBat.MaxValue = 199L;
            lednPitchCountAtBat.Name = "lednPitchCountAtBat";
            lednPitchCountAtBat.PaddingHoriz = 10;
            lednPitchCountAtBat.PaddingVertical = 10;
            lednPitchCountAtBat.Size = new Size(169, 112);
            lednPitchCountAtBat.Spacing = 18;
            lednPitchCountAtBat.TabIndex = 0;
            lednPitchCountAtBat.Text = "8";
            // 
            // lblPitchCount
            // 
            lblPitchCount.Anchor = AnchorStyles.Top;
            lblPitchCount.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblPitchCount.ForeColor = Color.White;
            lblPitchCount.Location = new Point(47, 82);
            lblPitchCount.Name = "lblPitchCount";
            lblPitchCount.Size = new Size(169, 33);
            lblPitchCount.TabIndex = 53;
            lblPitchCount.Text = "AT BAT";
            lblPitchCount.TextAlign = ContentAlignment.BottomCenter;
            lblPitchCount.UseMnemonic = false;
            // 
            // lednStrike
            // 
            lednStrike.Anchor = AnchorStyles.Top;
            lednStrike.BackColor = Color.Black;
            lednStrike.DigitType = LEDTypeEnum.Segments;
            lednStrike.FontSize = 92;
            lednStrike.ForeColor = Color.Red;
            lednStrike.Location = new Point(444, 124);
            lednStrike.MaxValue = 9L;
            lednStrike.Name = "lednStrike";
            lednStrike.PaddingHoriz = 10;
            lednStrike.PaddingVertical = 10;
            lednStrike.Size = new Size(71, 112);
            lednStrike.Spacing = 18;
            lednStrike.TabIndex = 2;
            lednStrike.Text = "8";
            // 
            // lblStrike
            // 
            lblStrike.Anchor = AnchorStyles.Top;
            lblStrike.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblStrike.ForeColor = Color.White;
            lblStrike.Location = new Point(420, 82);
            lblStrike.Name = "lblStrike";
            lblStrike.Size = new Size(119, 33);
            lblStrike.TabIndex = 53;
            lblStrike.Text = "STRIKE";
            lblStrike.TextAlign = ContentAlignment.BottomCenter;
            lblStrike.UseMnemonic = false;
            // 
            // lednBall
            // 
            lednBall.Anchor = AnchorStyles.Top;
            lednBall.BackColor = Color.Black;
            lednBall.DigitType = LEDTypeEnum.Segments;
            lednBall.FontSize = 92;
            lednBall.ForeColor = Color.Red;
            lednBall.Location = new Point(293, 124);
            lednBall.MaxValue = 9L;
            lednBall.Name = "lednBall";
            lednBall.PaddingHoriz = 10;
            lednBall.PaddingVertical = 10;
            lednBall.Size = new Size(71, 112);
            lednBall.Spacing = 18;
            lednBall.TabIndex = 1;
            lednBall.Text = "8";
            // 
            // lblBall
            // 
            lblBall.Anchor = AnchorStyles.Top;
            lblBall.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblBall.ForeColor = Color.White;
            lblBall.Location = new Point(269, 82);
            lblBall.Name = "lblBall";
            lblBall.Size = new Size(119, 33);
            lblBall.TabIndex = 53;
            lblBall.Text = "BALL";
            lblBall.TextAlign = ContentAlignment.BottomCenter;
            lblBall.UseMnemonic = false;
            // 
            // TableLayoutPanel3
            // 
            TableLayoutPanel3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            TableLayoutPanel3.ColumnCount = 1;
            TableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            TableLayoutPanel3.Dock = DockStyle.Fill;
            TableLayoutPanel3.Location = new Point(0, 0);
            TableLayoutPanel3.Name = "TableLayoutPanel3";
            TableLayoutPanel3.RowCount = 2;
            TableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            TableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            TableLayoutPanel3.Size = new Size(200, 100);
            TableLayoutPanel3.TabIndex = 0;
            // 
            // Label15
            // 
            Label15.Anchor = AnchorStyles.Top;
            Label15.AutoSize = true;
            Label15.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label15.ForeColor = Color.White;
            Label15.Location = new Point(45, 0);
            Label15.Name = "Label15";
            Label15.Size = new Size(85, 33);
            Label15.TabIndex = 53;
            Label15.Text = "BALL";
            Label15.TextAlign = ContentAlignment.TopCenter;
            // 
            // Panel2
            // 
            Panel2.Anchor = AnchorStyles.Top;
            Panel2.BackColor = Color.Black;
            Panel2.Controls.Add(DiamondShape4);
            Panel2.Controls.Add(DiamondShape3);
            Panel2.Controls.Add(DiamondShape2);
            Panel2.Location = new Point(26, 23);
            Panel2.Name = "Panel2";
            Panel2.Size = new Size(147, 74);
            Panel2.TabIndex = 76;
            // 
            // DiamondShape4
            // 
            DiamondShape4.BackColor = Color.FromArgb(64, 64, 64);
            DiamondShape4.Location = new Point(76, 41);
            DiamondShape4.Name = "DiamondShape4";
            DiamondShape4.Size = new Size(65, 65);
            DiamondShape4.TabIndex = 78;
            // 
            // DiamondShape3
            // 
            DiamondShape3.BackColor = Color.FromArgb(255, 255, 128);
            DiamondShape3.Location = new Point(41, 6);
            DiamondShape3.Name = "DiamondShape3";
            DiamondShape3.Size = new Size(65, 65);
            DiamondShape3.TabIndex = 77;
            // 
            // DiamondShape2
            // 
            DiamondShape2.BackColor = Color.FromArgb(255, 255, 128);
            DiamondShape2.Location = new Point(6, 41);
            DiamondShape2.Name = "DiamondShape2";
            DiamondShape2.Size = new Size(65, 65);
            DiamondShape2.TabIndex = 76;
            // 
            // Label17
            // 
            Label17.Anchor = AnchorStyles.Top;
            Label17.AutoSize = true;
            Label17.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label17.ForeColor = Color.White;
            Label17.Location = new Point(427, 0);
            Label17.Name = "Label17";
            Label17.Size = new Size(97, 33);
            Label17.TabIndex = 53;
            Label17.Text = "FIELD";
            Label17.TextAlign = ContentAlignment.TopCenter;
            // 
            // TableLayoutPanel5
            // 
            TableLayoutPanel5.ColumnCount = 5;
            TableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20f));
            TableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20f));
            TableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20f));
            TableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20f));
            TableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20f));
            TableLayoutPanel5.Controls.Add(TableLayoutPanel8, 3, 0);
            TableLayoutPanel5.Controls.Add(TableLayoutPanel9, 4, 0);
            TableLayoutPanel5.Controls.Add(TableLayoutPanel10, 0, 0);
            TableLayoutPanel5.Controls.Add(TableLayoutPanel11, 2, 0);
            TableLayoutPanel5.Controls.Add(TableLayoutPanel12, 1, 0);
            TableLayoutPanel5.Location = new Point(22, 80);
            TableLayoutPanel5.Name = "TableLayoutPanel5";
            TableLayoutPanel5.RowCount = 2;
            TableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            TableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            TableLayoutPanel5.Size = new Size(908, 176);
            TableLayoutPanel5.TabIndex = 122;
            // 
            // TableLayoutPanel8
            // 
            TableLayoutPanel8.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            TableLayoutPanel8.ColumnCount = 1;
            TableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            TableLayoutPanel8.Controls.Add(LedNumber1, 0, 1);
            TableLayoutPanel8.Controls.Add(Label18, 0, 0);
            TableLayoutPanel8.Dock = DockStyle.Fill;
            TableLayoutPanel8.Location = new Point(546, 3);
            TableLayoutPanel8.Name = "TableLayoutPanel8";
            TableLayoutPanel8.RowCount = 2;
            TableLayoutPanel8.RowStyles.Add(new RowStyle());
            TableLayoutPanel8.RowStyles.Add(new RowStyle());
            TableLayoutPanel8.Size = new Size(175, 150);
            TableLayoutPanel8.TabIndex = 38;
            // 
            // LedNumber1
            // 
            LedNumber1.Anchor = AnchorStyles.Top;
            LedNumber1.BackColor = Color.Black;
            LedNumber1.DigitType = LEDTypeEnum.Segments;
            LedNumber1.FontSize = 92;
            LedNumber1.ForeColor = Color.Red;
            LedNumber1.Location = new Point(52, 36);
            LedNumber1.MaxValue = 9L;
            LedNumber1.Name = "LedNumber1";
            LedNumber1.PaddingHoriz = 10;
            LedNumber1.PaddingVertical = 10;
            LedNumber1.Size = new Size(71, 112);
            LedNumber1.Spacing = 18;
            LedNumber1.TabIndex = 1;
            LedNumber1.Text = "8";
            // 
            // Label18
            // 
            Label18.Anchor = AnchorStyles.Top;
            Label18.AutoSize = true;
            Label18.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label18.ForeColor = Color.White;
            Label18.Location = new Point(49, 0);
            Label18.Name = "Label18";
            Label18.Size = new Size(77, 33);
            Label18.TabIndex = 53;
            Label18.Text = "OUT";
            Label18.TextAlign = ContentAlignment.TopCenter;
            // 
            // TableLayoutPanel9
            // 
            TableLayoutPanel9.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            TableLayoutPanel9.BackgroundImage = My.Resources.Resources.baseball;
            TableLayoutPanel9.BackgroundImageLayout = ImageLayout.Zoom;
            TableLayoutPanel9.ColumnCount = 1;
            TableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            TableLayoutPanel9.Controls.Add(Panel3, 0, 1);
            TableLayoutPanel9.Controls.Add(Label21, 0, 0);
            TableLayoutPanel9.Dock = DockStyle.Fill;
            TableLayoutPanel9.Location = new Point(727, 3);
            TableLayoutPanel9.Name = "TableLayoutPanel9";
            TableLayoutPanel9.RowCount = 2;
            TableLayoutPanel9.RowStyles.Add(new RowStyle());
            TableLayoutPanel9.RowStyles.Add(new RowStyle());
            TableLayoutPanel9.Size = new Size(178, 150);
            TableLayoutPanel9.TabIndex = 37;
            // 
            // Panel3
            // 
            Panel3.Anchor = AnchorStyles.Top;
            Panel3.BackColor = Color.Black;
            Panel3.Controls.Add(DiamondShape7);
            Panel3.Controls.Add(DiamondShape8);
            Panel3.Controls.Add(DiamondShape9);
            Panel3.Location = new Point(15, 36);
            Panel3.Name = "Panel3";
            Panel3.Size = new Size(147, 111);
            Panel3.TabIndex = 76;
            Panel3.Visible = false;
            // 
            // DiamondShape7
            // 
            DiamondShape7.BackColor = Color.FromArgb(64, 64, 64);
            DiamondShape7.Location = new Point(76, 41);
            DiamondShape7.Name = "DiamondShape7";
            DiamondShape7.Size = new Size(65, 65);
            DiamondShape7.TabIndex = 78;
            // 
            // DiamondShape8
            // 
            DiamondShape8.BackColor = Color.FromArgb(255, 255, 128);
            DiamondShape8.Location = new Point(41, 6);
            DiamondShape8.Name = "DiamondShape8";
            DiamondShape8.Size = new Size(65, 65);
            DiamondShape8.TabIndex = 77;
            // 
            // DiamondShape9
            // 
            DiamondShape9.BackColor = Color.FromArgb(255, 255, 128);
            DiamondShape9.Location = new Point(6, 41);
            DiamondShape9.Name = "DiamondShape9";
            DiamondShape9.Size = new Size(65, 65);
            DiamondShape9.TabIndex = 76;
            // 
            // Label21
            // 
            Label21.Anchor = AnchorStyles.Top;
            Label21.AutoSize = true;
            Label21.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label21.ForeColor = Color.White;
            Label21.Location = new Point(40, 0);
            Label21.Name = "Label21";
            Label21.Size = new Size(97, 33);
            Label21.TabIndex = 53;
            Label21.Text = "FIELD";
            Label21.TextAlign = ContentAlignment.TopCenter;
            Label21.Visible = false;
            // 
            // TableLayoutPanel10
            // 
            TableLayoutPanel10.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            TableLayoutPanel10.ColumnCount = 1;
            TableLayoutPanel10.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            TableLayoutPanel10.Controls.Add(LedNumber2, 0, 1);
            TableLayoutPanel10.Controls.Add(Label22, 0, 0);
            TableLayoutPanel10.Dock = DockStyle.Fill;
            TableLayoutPanel10.Location = new Point(3, 3);
            TableLayoutPanel10.Name = "TableLayoutPanel10";
            TableLayoutPanel10.RowCount = 2;
            TableLayoutPanel10.RowStyles.Add(new RowStyle());
            TableLayoutPanel10.RowStyles.Add(new RowStyle());
            TableLayoutPanel10.Size = new Size(175, 150);
            TableLayoutPanel10.TabIndex = 3;
            // 
            // LedNumber2
            // 
            LedNumber2.Anchor = AnchorStyles.Top;
            LedNumber2.BackColor = Color.Black;
            LedNumber2.DigitType = LEDTypeEnum.Segments;
            LedNumber2.FontSize = 92;
            LedNumber2.ForeColor = Color.Red;
            LedNumber2.Location = new Point(3, 36);
            LedNumber2.MaxValue = 199L;
            LedNumber2.Name = "LedNumber2";
            LedNumber2.PaddingHoriz = 10;
            LedNumber2.PaddingVertical = 10;
            LedNumber2.Size = new Size(169, 112);
            LedNumber2.Spacing = 18;
            LedNumber2.TabIndex = 54;
            LedNumber2.Text = "8";
            // 
            // Label22
            // 
            Label22.Anchor = AnchorStyles.Top;
            Label22.AutoSize = true;
            Label22.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label22.ForeColor = Color.White;
            Label22.Location = new Point(29, 0);
            Label22.Name = "Label22";
            Label22.Size = new Size(116, 33);
            Label22.TabIndex = 53;
            Label22.Text = "AT BAT";
            Label22.TextAlign = ContentAlignment.TopCenter;
            // 
            // TableLayoutPanel11
            // 
            TableLayoutPanel11.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            TableLayoutPanel11.ColumnCount = 1;
            TableLayoutPanel11.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            TableLayoutPanel11.Controls.Add(LedNumber3, 0, 1);
            TableLayoutPanel11.Controls.Add(Label23, 0, 0);
            TableLayoutPanel11.Dock = DockStyle.Fill;
            TableLayoutPanel11.Location = new Point(365, 3);
            TableLayoutPanel11.Name = "TableLayoutPanel11";
            TableLayoutPanel11.RowCount = 2;
            TableLayoutPanel11.RowStyles.Add(new RowStyle());
            TableLayoutPanel11.RowStyles.Add(new RowStyle());
            TableLayoutPanel11.Size = new Size(175, 150);
            TableLayoutPanel11.TabIndex = 1;
            // 
            // LedNumber3
            // 
            LedNumber3.Anchor = AnchorStyles.Top;
            LedNumber3.BackColor = Color.Black;
            LedNumber3.DigitType = LEDTypeEnum.Segments;
            LedNumber3.FontSize = 92;
            LedNumber3.ForeColor = Color.Red;
            LedNumber3.Location = new Point(52, 36);
            LedNumber3.MaxValue = 9L;
            LedNumber3.Name = "LedNumber3";
            LedNumber3.PaddingHoriz = 10;
            LedNumber3.PaddingVertical = 10;
            LedNumber3.Size = new Size(71, 112);
            LedNumber3.Spacing = 18;
            LedNumber3.TabIndex = 54;
            LedNumber3.Text = "8";
            // 
            // Label23
            // 
            Label23.Anchor = AnchorStyles.Top;
            Label23.AutoSize = true;
            Label23.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label23.ForeColor = Color.White;
            Label23.Location = new Point(28, 0);
            Label23.Name = "Label23";
            Label23.Size = new Size(119, 33);
            Label23.TabIndex = 53;
            Label23.Text = "STRIKE";
            Label23.TextAlign = ContentAlignment.TopCenter;
            // 
            // TableLayoutPanel12
            // 
            TableLayoutPanel12.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            TableLayoutPanel12.ColumnCount = 1;
            TableLayoutPanel12.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            TableLayoutPanel12.Controls.Add(LedNumber4, 0, 1);
            TableLayoutPanel12.Controls.Add(Label24, 0, 0);
            TableLayoutPanel12.Dock = DockStyle.Fill;
            TableLayoutPanel12.Location = new Point(184, 3);
            TableLayoutPanel12.Name = "TableLayoutPanel12";
            TableLayoutPanel12.RowCount = 2;
            TableLayoutPanel12.RowStyles.Add(new RowStyle());
            TableLayoutPanel12.RowStyles.Add(new RowStyle());
            TableLayoutPanel12.Size = new Size(175, 150);
            TableLayoutPanel12.TabIndex = 0;
            // 
            // LedNumber4
            // 
            LedNumber4.Anchor = AnchorStyles.Top;
            LedNumber4.BackColor = Color.Black;
            LedNumber4.DigitType = LEDTypeEnum.Segments;
            LedNumber4.FontSize = 92;
            LedNumber4.ForeColor = Color.Red;
            LedNumber4.Location = new Point(52, 36);
            LedNumber4.MaxValue = 9L;
            LedNumber4.Name = "LedNumber4";
            LedNumber4.PaddingHoriz = 10;
            LedNumber4.PaddingVertical = 10;
            LedNumber4.Size = new Size(71, 112);
            LedNumber4.Spacing = 18;
            LedNumber4.TabIndex = 54;
            LedNumber4.Text = "8";
            // 
            // Label24
            // 
            Label24.Anchor = AnchorStyles.Top;
            Label24.AutoSize = true;
            Label24.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label24.ForeColor = Color.White;
            Label24.Location = new Point(45, 0);
            Label24.Name = "Label24";
            Label24.Size = new Size(85, 33);
            Label24.TabIndex = 53;
            Label24.Text = "BALL";
            Label24.TextAlign = ContentAlignment.TopCenter;
            // 
            // Label25
            // 
            Label25.AutoSize = true;
            Label25.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label25.ForeColor = Color.White;
            Label25.Location = new Point(92, 315);
            Label25.Name = "Label25";
            Label25.Size = new Size(136, 33);
            Label25.TabIndex = 121;
            Label25.Text = "INNINGS";
            Label25.TextAlign = ContentAlignment.TopCenter;
            // 
            // Label26
            // 
            Label26.AutoSize = true;
            Label26.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label26.ForeColor = Color.White;
            Label26.Location = new Point(607, 315);
            Label26.Name = "Label26";
            Label26.Size = new Size(47, 33);
            Label26.TabIndex = 120;
            Label26.Text = "10";
            Label26.TextAlign = ContentAlignment.TopCenter;
            // 
            // Label27
            // 
            Label27.AutoSize = true;
            Label27.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label27.ForeColor = Color.White;
            Label27.Location = new Point(572, 315);
            Label27.Name = "Label27";
            Label27.Size = new Size(31, 33);
            Label27.TabIndex = 119;
            Label27.Text = "9";
            Label27.TextAlign = ContentAlignment.TopCenter;
            // 
            // Label28
            // 
            Label28.AutoSize = true;
            Label28.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label28.ForeColor = Color.White;
            Label28.Location = new Point(529, 315);
            Label28.Name = "Label28";
            Label28.Size = new Size(31, 33);
            Label28.TabIndex = 118;
            Label28.Text = "8";
            Label28.TextAlign = ContentAlignment.TopCenter;
            // 
            // Label29
            // 
            Label29.AutoSize = true;
            Label29.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label29.ForeColor = Color.White;
            Label29.Location = new Point(357, 315);
            Label29.Name = "Label29";
            Label29.Size = new Size(31, 33);
            Label29.TabIndex = 114;
            Label29.Text = "4";
            Label29.TextAlign = ContentAlignment.TopCenter;
            // 
            // Label30
            // 
            Label30.AutoSize = true;
            Label30.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label30.ForeColor = Color.White;
            Label30.Location = new Point(314, 315);
            Label30.Name = "Label30";
            Label30.Size = new Size(31, 33);
            Label30.TabIndex = 113;
            Label30.Text = "3";
            Label30.TextAlign = ContentAlignment.TopCenter;
            // 
            // LedNumber5
            // 
            LedNumber5.BackColor = Color.Black;
            LedNumber5.DigitType = LEDTypeEnum.Segments;
            LedNumber5.FontSize = 45;
            LedNumber5.ForeColor = Color.FromArgb(255, 128, 0);
            LedNumber5.Location = new Point(876, 356);
            LedNumber5.MaxValue = 9L;
            LedNumber5.Name = "LedNumber5";
            LedNumber5.PaddingHoriz = 5;
            LedNumber5.PaddingVertical = 5;
            LedNumber5.Size = new Size(35, 55);
            LedNumber5.Spacing = 10;
            LedNumber5.TabIndex = 112;
            LedNumber5.Text = "8";
            // 
            // Label31
            // 
            Label31.AutoSize = true;
            Label31.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label31.ForeColor = Color.White;
            Label31.Location = new Point(443, 315);
            Label31.Name = "Label31";
            Label31.Size = new Size(31, 33);
            Label31.TabIndex = 116;
            Label31.Text = "6";
            Label31.TextAlign = ContentAlignment.TopCenter;
            // 
            // Label32
            // 
            Label32.AutoSize = true;
            Label32.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label32.ForeColor = Color.White;
            Label32.Location = new Point(486, 315);
            Label32.Name = "Label32";
            Label32.Size = new Size(31, 33);
            Label32.TabIndex = 117;
            Label32.Text = "7";
            Label32.TextAlign = ContentAlignment.TopCenter;
            // 
            // Label33
            // 
            Label33.AutoSize = true;
            Label33.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label33.ForeColor = Color.White;
            Label33.Location = new Point(400, 315);
            Label33.Name = "Label33";
            Label33.Size = new Size(31, 33);
            Label33.TabIndex = 115;
            Label33.Text = "5";
            Label33.TextAlign = ContentAlignment.TopCenter;
            // 
            // TableLayoutPanel13
            // 
            TableLayoutPanel13.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            TableLayoutPanel13.ColumnCount = 1;
            TableLayoutPanel13.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            TableLayoutPanel13.Controls.Add(Panel4, 0, 1);
            TableLayoutPanel13.Dock = DockStyle.Fill;
            TableLayoutPanel13.Location = new Point(0, 0);
            TableLayoutPanel13.Name = "TableLayoutPanel13";
            TableLayoutPanel13.RowCount = 2;
            TableLayoutPanel13.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            TableLayoutPanel13.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            TableLayoutPanel13.Size = new Size(952, 532);
            TableLayoutPanel13.TabIndex = 71;
            // 
            // Panel4
            // 
            Panel4.Anchor = AnchorStyles.Top;
            Panel4.BackColor = Color.Black;
            Panel4.Controls.Add(DiamondShape11);
            Panel4.Controls.Add(DiamondShape12);
            Panel4.Controls.Add(DiamondShape10);
            Panel4.Location = new Point(402, 23);
            Panel4.Name = "Panel4";
            Panel4.Size = new Size(147, 74);
            Panel4.TabIndex = 76;
            // 
            // DiamondShape11
            // 
            DiamondShape11.BackColor = Color.FromArgb(64, 64, 64);
            DiamondShape11.Location = new Point(76, 41);
            DiamondShape11.Name = "DiamondShape11";
            DiamondShape11.Size = new Size(65, 65);
            DiamondShape11.TabIndex = 78;
            // 
            // DiamondShape12
            // 
            DiamondShape12.BackColor = Color.FromArgb(255, 255, 128);
            DiamondShape12.Location = new Point(41, 6);
            DiamondShape12.Name = "DiamondShape12";
            DiamondShape12.Size = new Size(65, 65);
            DiamondShape12.TabIndex = 77;
            // 
            // DiamondShape10
            // 
            DiamondShape10.BackColor = Color.FromArgb(255, 255, 128);
            DiamondShape10.Location = new Point(6, 41);
            DiamondShape10.Name = "DiamondShape10";
            DiamondShape10.Size = new Size(65, 65);
            DiamondShape10.TabIndex = 76;
            // 
            // Label34
            // 
            Label34.Anchor = AnchorStyles.Top;
            Label34.AutoSize = true;
            Label34.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label34.ForeColor = Color.White;
            Label34.Location = new Point(45, 0);
            Label34.Name = "Label34";
            Label34.Size = new Size(85, 33);
            Label34.TabIndex = 104;
            Label34.Text = "BALL";
            Label34.TextAlign = ContentAlignment.TopCenter;
            // 
            // TableLayoutPanel14
            // 
            TableLayoutPanel14.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            TableLayoutPanel14.ColumnCount = 1;
            TableLayoutPanel14.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            TableLayoutPanel14.Dock = DockStyle.Fill;
            TableLayoutPanel14.Location = new Point(0, 0);
            TableLayoutPanel14.Name = "TableLayoutPanel14";
            TableLayoutPanel14.RowCount = 2;
            TableLayoutPanel14.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            TableLayoutPanel14.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            TableLayoutPanel14.Size = new Size(200, 100);
            TableLayoutPanel14.TabIndex = 0;
            // 
            // MyHighlight
            // 
            MyHighlight.BackColor = Color.FromArgb(255, 128, 0);
            MyHighlight.HideHighlight = false;
            MyHighlight.Location = new Point(123, 414);
            MyHighlight.Name = "MyHighlight";
            MyHighlight.Size = new Size(60, 24);
            MyHighlight.TabIndex = 17;
            MyHighlight.TabStop = false;
            MyHighlight.Thickness = 0L;
            MyHighlight.ThicknessProportion = 1f;
            // 
            // pnlScoreboard
            // 
            pnlScoreboard.BackgroundImage = My.Resources.Resources.baseball;
            pnlScoreboard.BackgroundImageLayout = ImageLayout.Zoom;
            pnlScoreboard.Controls.Add(lblField);
            pnlScoreboard.Controls.Add(pnlField);
            pnlScoreboard.Location = new Point(740, 80);
            pnlScoreboard.Name = "pnlScoreboard";
            pnlScoreboard.Size = new Size(163, 156);
            pnlScoreboard.TabIndex = 84;
            // 
            // lblField
            // 
            lblField.Anchor = AnchorStyles.Top;
            lblField.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblField.ForeColor = Color.White;
            lblField.Location = new Point(8, 2);
            lblField.Name = "lblField";
            lblField.Size = new Size(147, 33);
            lblField.TabIndex = 85;
            lblField.Text = "FIELD";
            lblField.TextAlign = ContentAlignment.BottomCenter;
            lblField.UseMnemonic = false;
            // 
            // pnlField
            // 
            pnlField.Anchor = AnchorStyles.Top;
            pnlField.BackColor = Color.Black;
            pnlField.Controls.Add(diaBase1);
            pnlField.Controls.Add(diaBase2);
            pnlField.Controls.Add(diaBase3);
            pnlField.Location = new Point(8, 44);
            pnlField.Name = "pnlField";
            pnlField.Size = new Size(147, 112);
            pnlField.TabIndex = 84;
            pnlField.Visible = false;
            // 
            // diaBase1
            // 
            diaBase1.BackColor = Color.Yellow;
            diaBase1.Location = new Point(76, 41);
            diaBase1.Name = "diaBase1";
            diaBase1.Size = new Size(65, 65);
            diaBase1.TabIndex = 0;
            diaBase1.TabStop = false;
            // 
            // diaBase2
            // 
            diaBase2.BackColor = Color.Yellow;
            diaBase2.Location = new Point(41, 6);
            diaBase2.Name = "diaBase2";
            diaBase2.Size = new Size(65, 65);
            diaBase2.TabIndex = 1;
            diaBase2.TabStop = false;
            // 
            // diaBase3
            // 
            diaBase3.BackColor = Color.Yellow;
            diaBase3.Location = new Point(6, 41);
            diaBase3.Name = "diaBase3";
            diaBase3.Size = new Size(65, 65);
            diaBase3.TabIndex = 2;
            diaBase3.TabStop = false;
            // 
            // lednOut
            // 
            lednOut.Anchor = AnchorStyles.Top;
            lednOut.BackColor = Color.Black;
            lednOut.DigitType = LEDTypeEnum.Segments;
            lednOut.FontSize = 92;
            lednOut.ForeColor = Color.Red;
            lednOut.Location = new Point(594, 124);
            lednOut.MaxValue = 9L;
            lednOut.Name = "lednOut";
            lednOut.PaddingHoriz = 10;
            lednOut.PaddingVertical = 10;
            lednOut.Size = new Size(71, 112);
            lednOut.Spacing = 18;
            lednOut.TabIndex = 3;
            lednOut.Text = "8";
            // 
            // lblPitchTeam
            // 
            lblPitchTeam.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblPitchTeam.ForeColor = Color.White;
            lblPitchTeam.Location = new Point(219, 98);
            lblPitchTeam.Name = "lblPitchTeam";
            lblPitchTeam.Size = new Size(45, 16);
            lblPitchTeam.TabIndex = 234;
            lblPitchTeam.Text = "Visitor";
            lblPitchTeam.TextAlign = ContentAlignment.BottomLeft;
            lblPitchTeam.UseMnemonic = false;
            // 
            // frmScoreboard
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(64, 64, 64);
            this.ClientSize = new Size(952, 532);
            this.Controls.Add(lblPitchTeam);
            this.Controls.Add(lblPitchCount);
            this.Controls.Add(lednPitchCountAtBat);
            this.Controls.Add(lblBall);
            this.Controls.Add(lednBall);
            this.Controls.Add(lednStrike);
            this.Controls.Add(lblStrike);
            this.Controls.Add(lednOut);
            this.Controls.Add(lblOut);
            this.Controls.Add(pnlScoreboard);
            this.Controls.Add(lblInnings);
            this.Controls.Add(lblInning10);
            this.Controls.Add(lblInning9);
            this.Controls.Add(lblInning8);
            this.Controls.Add(lblInning7);
            this.Controls.Add(lblInning6);
            this.Controls.Add(lblInning5);
            this.Controls.Add(lblInning4);
            this.Controls.Add(lblInning3);
            this.Controls.Add(lednErrH);
            this.Controls.Add(lednHitsH);
            this.Controls.Add(lednRunsH);
            this.Controls.Add(lblHits);
            this.Controls.Add(lblRuns);
            this.Controls.Add(lblErr);
            this.Controls.Add(lednErrV);
            this.Controls.Add(lednHitsV);
            this.Controls.Add(lblInning2);
            this.Controls.Add(lednRunsV);
            this.Controls.Add(lednScore10V);
            this.Controls.Add(lednScore10H);
            this.Controls.Add(lednScore9V);
            this.Controls.Add(lednScore9H);
            this.Controls.Add(lednScore8V);
            this.Controls.Add(lednScore8H);
            this.Controls.Add(lednScore7V);
            this.Controls.Add(lednScore7H);
            this.Controls.Add(lednScore6V);
            this.Controls.Add(lednScore6H);
            this.Controls.Add(lednScore5V);
            this.Controls.Add(lednScore5H);
            this.Controls.Add(lednScore4V);
            this.Controls.Add(lednScore4H);
            this.Controls.Add(lednScore3V);
            this.Controls.Add(lednScore3H);
            this.Controls.Add(lednScore2V);
            this.Controls.Add(lednScore2H);
            this.Controls.Add(lednScore1V);
            this.Controls.Add(lednScore1H);
            this.Controls.Add(lblInning1);
            this.Controls.Add(picTeamLogoVisitor);
            this.Controls.Add(lblTeamNameVisitor);
            this.Controls.Add(picTeamLogoHome);
            this.Controls.Add(lblTitle);
            this.Controls.Add(lblTeamNameHome);
            this.Controls.Add(lblCreatedBy);
            this.Controls.Add(MyHighlight);
            this.Controls.Add(ShapeContainer1);
            this.Cursor = Cursors.Cross;
            this.DoubleBuffered = true;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.Name = "frmScoreboard";
            this.Text = "Scoreboard - Baseball Scoreboard Pro";
            ((ISupportInitialize)picTeamLogoHome).EndInit();
            ((ISupportInitialize)picTeamLogoVisitor).EndInit();
            Panel2.ResumeLayout(false);
            TableLayoutPanel5.ResumeLayout(false);
            TableLayoutPanel8.ResumeLayout(false);
            TableLayoutPanel8.PerformLayout();
            TableLayoutPanel9.ResumeLayout(false);
            TableLayoutPanel9.PerformLayout();
            Panel3.ResumeLayout(false);
            TableLayoutPanel10.ResumeLayout(false);
            TableLayoutPanel10.PerformLayout();
            TableLayoutPanel11.ResumeLayout(false);
            TableLayoutPanel11.PerformLayout();
            TableLayoutPanel12.ResumeLayout(false);
            TableLayoutPanel12.PerformLayout();
            TableLayoutPanel13.ResumeLayout(false);
            Panel4.ResumeLayout(false);
            pnlScoreboard.ResumeLayout(false);
            pnlField.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
