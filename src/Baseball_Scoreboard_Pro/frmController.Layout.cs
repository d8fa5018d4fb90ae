using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;
using GALRARIX.Common;
using GALRARIX.LED;

namespace Baseball_Scoreboard_Pro {
    internal partial class frmController : Form {
        /// <summary>
        /// Creates and lays out the control screen: the scoreboard's displays, a -1 and a +1 button
        /// under each number, the bases buttons, the pitch count box and the game buttons.
        /// Debugger steps over this; layout stays suspended until all controls exist.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent() {
            components = new Container();
            lblTitle = new Label();
            lblPitchCount = new Label();
            lblPitchTeam = new Label();
            lednPitchCountAtBat = new LEDNumber();
            TableLayoutPanel5 = new TableLayoutPanel();
            btnPitchMinus1 = new Button();
            btnPitchPlus1 = new Button();
            nudPitchCountAtBat = new NumericUpDown();
            lblBall = new Label();
            lednBall = new LEDNumber();
            TableLayoutPanel9 = new TableLayoutPanel();
            btnBallMinus1 = new Button();
            btnBallPlus1 = new Button();
            lblStrike = new Label();
            lednStrike = new LEDNumber();
            TableLayoutPanel11 = new TableLayoutPanel();
            btnStrikeMinus1 = new Button();
            btnStrikePlus1 = new Button();
            lblOut = new Label();
            lednOut = new LEDNumber();
            TableLayoutPanel13 = new TableLayoutPanel();
            btnOutMinus1 = new Button();
            btnOutPlus1 = new Button();
            pnlScoreboard = new Panel();
            pnlField = new Panel();
            lblField = new Label();
            diaBase1 = new DiamondShape();
            diaBase2 = new DiamondShape();
            diaBase3 = new DiamondShape();
            tlpBases = new TableLayoutPanel();
            btnBase3 = new Button();
            btnBase2 = new Button();
            btnBase1 = new Button();
            lblInning1 = new Label();
            lblInning2 = new Label();
            lblInning3 = new Label();
            lblInning4 = new Label();
            lblInning5 = new Label();
            lblInning6 = new Label();
            lblInning7 = new Label();
            lblInning8 = new Label();
            lblInning9 = new Label();
            lblInning10 = new Label();
            lblRuns = new Label();
            lblHits = new Label();
            lblErr = new Label();
            picTeamLogoVisitor = new PictureBox();
            lblTeamNameVisitor = new Label();
            lednScore1V = new LEDNumber();
            tlpScore1V = new TableLayoutPanel();
            btnScore1VMinus1 = new Button();
            btnScore1VPlus1 = new Button();
            lednScore2V = new LEDNumber();
            tlpScore2V = new TableLayoutPanel();
            btnScore2VMinus1 = new Button();
            btnScore2VPlus1 = new Button();
            lednScore3V = new LEDNumber();
            tlpScore3V = new TableLayoutPanel();
            btnScore3VMinus1 = new Button();
            btnScore3VPlus1 = new Button();
            lednScore4V = new LEDNumber();
            tlpScore4V = new TableLayoutPanel();
            btnScore4VMinus1 = new Button();
            btnScore4VPlus1 = new Button();
            lednScore5V = new LEDNumber();
            tlpScore5V = new TableLayoutPanel();
            btnScore5VMinus1 = new Button();
            btnScore5VPlus1 = new Button();
            lednScore6V = new LEDNumber();
            tlpScore6V = new TableLayoutPanel();
            btnScore6VMinus1 = new Button();
            btnScore6VPlus1 = new Button();
            lednScore7V = new LEDNumber();
            tlpScore7V = new TableLayoutPanel();
            btnScore7VMinus1 = new Button();
            btnScore7VPlus1 = new Button();
            lednScore8V = new LEDNumber();
            tlpScore8V = new TableLayoutPanel();
            btnScore8VMinus1 = new Button();
            btnScore8VPlus1 = new Button();
            lednScore9V = new LEDNumber();
            tlpScore9V = new TableLayoutPanel();
            btnScore9VMinus1 = new Button();
            btnScore9VPlus1 = new Button();
            lednScore10V = new LEDNumber();
            tlpScore10V = new TableLayoutPanel();
            btnScore10VMinus1 = new Button();
            btnScore10VPlus1 = new Button();
            lednRunsV = new LEDNumber();
            lednHitsV = new LEDNumber();
            lednErrV = new LEDNumber();
            TableLayoutPanel20 = new TableLayoutPanel();
            Button13 = new Button();
            Button14 = new Button();
            tlpHitsV = new TableLayoutPanel();
            btnHitsVMinus1 = new Button();
            btnHitsVPlus1 = new Button();
            tlpErrV = new TableLayoutPanel();
            btnErrVMinus1 = new Button();
            btnErrVPlus1 = new Button();
            picTeamLogoHome = new PictureBox();
            lblTeamNameHome = new Label();
            lednScore1H = new LEDNumber();
            tlpScore1H = new TableLayoutPanel();
            btnScore1HMinus1 = new Button();
            btnScore1HPlus1 = new Button();
            lednScore2H = new LEDNumber();
            tlpScore2H = new TableLayoutPanel();
            btnScore2HMinus1 = new Button();
            btnScore2HPlus1 = new Button();
            lednScore3H = new LEDNumber();
            tlpScore3H = new TableLayoutPanel();
            btnScore3HMinus1 = new Button();
            btnScore3HPlus1 = new Button();
            lednScore4H = new LEDNumber();
            tlpScore4H = new TableLayoutPanel();
            btnScore4HMinus1 = new Button();
            btnScore4HPlus1 = new Button();
            lednScore5H = new LEDNumber();
            tlpScore5H = new TableLayoutPanel();
            btnScore5HMinus1 = new Button();
            btnScore5HPlus1 = new Button();
            lednScore6H = new LEDNumber();
            tlpScore6H = new TableLayoutPanel();
            btnScore6HMinus1 = new Button();
            btnScore6HPlus1 = new Button();
            lednScore7H = new LEDNumber();
            tlpScore7H = new TableLayoutPanel();
            btnScore7HMinus1 = new Button();
            btnScore7HPlus1 = new Button();
            lednScore8H = new LEDNumber();
            tlpScore8H = new TableLayoutPanel();
            btnScore8HMinus1 = new Button();
            btnScore8HPlus1 = new Button();
            lednScore9H = new LEDNumber();
            tlpScore9H = new TableLayoutPanel();
            btnScore9HMinus1 = new Button();
            btnScore9HPlus1 = new Button();
            lednScore10H = new LEDNumber();
            tlpScore10H = new TableLayoutPanel();
            btnScore10HMinus1 = new Button();
            btnScore10HPlus1 = new Button();
            lednRunsH = new LEDNumber();
            lednHitsH = new LEDNumber();
            lednErrH = new LEDNumber();
            tlpHitsH = new TableLayoutPanel();
            btnHitsHMinus1 = new Button();
            btnHitsHPlus1 = new Button();
            tlpErrH = new TableLayoutPanel();
            btnErrHMinus1 = new Button();
            btnErrHPlus1 = new Button();
            TableLayoutPanel7 = new TableLayoutPanel();
            btnNewGame = new Button();
            btnNewBatter = new Button();
            btnNextHalfInning = new Button();
            btnNewPitcher = new Button();
            btnBuzzer = new Button();
            btnHorn = new Button();
            btnOption = new Button();
            btnHelp = new Button();
            btnExit = new Button();
            lblCreatedBy = new Label();
            MyHighlight = new Highlight();
            tmrClocks = new Timer(components);
            tmrReg = new Timer(components);
            ShapeContainer1 = new ShapeContainer();
            shpOuter = new RectangleShape();
            ((ISupportInitialize)nudPitchCountAtBat).BeginInit();
            ((ISupportInitialize)picTeamLogoHome).BeginInit();
            ((ISupportInitialize)picTeamLogoVisitor).BeginInit();
            TableLayoutPanel5.SuspendLayout();
            TableLayoutPanel9.SuspendLayout();
            TableLayoutPanel11.SuspendLayout();
            TableLayoutPanel13.SuspendLayout();
            pnlScoreboard.SuspendLayout();
            pnlField.SuspendLayout();
            tlpBases.SuspendLayout();
            tlpScore1V.SuspendLayout();
            tlpScore2V.SuspendLayout();
            tlpScore3V.SuspendLayout();
            tlpScore4V.SuspendLayout();
            tlpScore5V.SuspendLayout();
            tlpScore6V.SuspendLayout();
            tlpScore7V.SuspendLayout();
            tlpScore8V.SuspendLayout();
            tlpScore9V.SuspendLayout();
            tlpScore10V.SuspendLayout();
            TableLayoutPanel20.SuspendLayout();
            tlpHitsV.SuspendLayout();
            tlpErrV.SuspendLayout();
            tlpScore1H.SuspendLayout();
            tlpScore2H.SuspendLayout();
            tlpScore3H.SuspendLayout();
            tlpScore4H.SuspendLayout();
            tlpScore5H.SuspendLayout();
            tlpScore6H.SuspendLayout();
            tlpScore7H.SuspendLayout();
            tlpScore8H.SuspendLayout();
            tlpScore9H.SuspendLayout();
            tlpScore10H.SuspendLayout();
            tlpHitsH.SuspendLayout();
            tlpErrH.SuspendLayout();
            TableLayoutPanel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            lblTitle.Font = new Font("Microsoft Sans Serif", 24f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblTitle.ForeColor = Color.White;
            lblTitle.Location = new Point(6, 2);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new Size(888, 40);
            lblTitle.TabIndex = 0;
            lblTitle.Text = "Scoreboard";
            lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            lblTitle.UseMnemonic = false;
            // 
            // lblPitchCount
            // 
            lblPitchCount.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblPitchCount.ForeColor = Color.White;
            lblPitchCount.Location = new Point(16, 54);
            lblPitchCount.Name = "lblPitchCount";
            lblPitchCount.Size = new Size(170, 26);
            lblPitchCount.TabIndex = 1;
            lblPitchCount.Text = "AT BAT";
            lblPitchCount.TextAlign = ContentAlignment.BottomCenter;
            lblPitchCount.UseMnemonic = false;
            // 
            // lblPitchTeam
            // 
            lblPitchTeam.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblPitchTeam.ForeColor = Color.White;
            lblPitchTeam.Location = new Point(16, 80);
            lblPitchTeam.Name = "lblPitchTeam";
            lblPitchTeam.Size = new Size(170, 14);
            lblPitchTeam.TabIndex = 2;
            lblPitchTeam.Text = "Visitor";
            lblPitchTeam.TextAlign = ContentAlignment.MiddleCenter;
            lblPitchTeam.UseMnemonic = false;
            // 
            // lednPitchCountAtBat
            // 
            lednPitchCountAtBat.BackColor = Color.Black;
            lednPitchCountAtBat.DigitType = LEDTypeEnum.Segments;
            lednPitchCountAtBat.FontSize = 61;
            lednPitchCountAtBat.ForeColor = Color.Red;
            lednPitchCountAtBat.Location = new Point(44, 96);
            lednPitchCountAtBat.MaxValue = 199L;
            lednPitchCountAtBat.Name = "lednPitchCountAtBat";
            lednPitchCountAtBat.PaddingHoriz = 7;
            lednPitchCountAtBat.PaddingVertical = 7;
            lednPitchCountAtBat.Size = new Size(114, 75);
            lednPitchCountAtBat.Spacing = 12;
            lednPitchCountAtBat.TabIndex = 3;
            lednPitchCountAtBat.Text = "0";
            // 
            // TableLayoutPanel5
            // 
            TableLayoutPanel5.ColumnCount = 2;
            TableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            TableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            TableLayoutPanel5.Controls.Add(btnPitchMinus1, 0, 0);
            TableLayoutPanel5.Controls.Add(btnPitchPlus1, 1, 0);
            TableLayoutPanel5.Location = new Point(44, 176);
            TableLayoutPanel5.Margin = new Padding(0);
            TableLayoutPanel5.Name = "TableLayoutPanel5";
            TableLayoutPanel5.RowCount = 1;
            TableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            TableLayoutPanel5.Size = new Size(114, 28);
            TableLayoutPanel5.TabIndex = 4;
            // 
            // btnPitchMinus1
            // 
            btnPitchMinus1.BackColor = SystemColors.Control;
            btnPitchMinus1.Dock = DockStyle.Fill;
            btnPitchMinus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnPitchMinus1.Location = new Point(0, 0);
            btnPitchMinus1.Margin = new Padding(1);
            btnPitchMinus1.Name = "btnPitchMinus1";
            btnPitchMinus1.Padding = new Padding(0);
            btnPitchMinus1.TabIndex = 5;
            btnPitchMinus1.Text = "-1";
            btnPitchMinus1.UseMnemonic = false;
            btnPitchMinus1.UseVisualStyleBackColor = false;
            // 
            // btnPitchPlus1
            // 
            btnPitchPlus1.BackColor = SystemColors.Control;
            btnPitchPlus1.Dock = DockStyle.Fill;
            btnPitchPlus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnPitchPlus1.Location = new Point(0, 0);
            btnPitchPlus1.Margin = new Padding(1);
            btnPitchPlus1.Name = "btnPitchPlus1";
            btnPitchPlus1.Padding = new Padding(0);
            btnPitchPlus1.TabIndex = 6;
            btnPitchPlus1.Text = "+1";
            btnPitchPlus1.UseMnemonic = false;
            btnPitchPlus1.UseVisualStyleBackColor = false;
            // 
            // nudPitchCountAtBat
            // 
            nudPitchCountAtBat.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            nudPitchCountAtBat.Location = new Point(44, 208);
            nudPitchCountAtBat.Maximum = new decimal(new int[] { 199, 0, 0, 0 });
            nudPitchCountAtBat.Name = "nudPitchCountAtBat";
            nudPitchCountAtBat.Size = new Size(114, 22);
            nudPitchCountAtBat.TabIndex = 7;
            nudPitchCountAtBat.TextAlign = HorizontalAlignment.Center;
            // 
            // lblBall
            // 
            lblBall.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblBall.ForeColor = Color.White;
            lblBall.Location = new Point(190, 54);
            lblBall.Name = "lblBall";
            lblBall.Size = new Size(170, 26);
            lblBall.TabIndex = 8;
            lblBall.Text = "BALL";
            lblBall.TextAlign = ContentAlignment.BottomCenter;
            lblBall.UseMnemonic = false;
            // 
            // lednBall
            // 
            lednBall.BackColor = Color.Black;
            lednBall.DigitType = LEDTypeEnum.Segments;
            lednBall.FontSize = 61;
            lednBall.ForeColor = Color.Red;
            lednBall.Location = new Point(251, 96);
            lednBall.MaxValue = 9L;
            lednBall.Name = "lednBall";
            lednBall.PaddingHoriz = 7;
            lednBall.PaddingVertical = 7;
            lednBall.Size = new Size(48, 75);
            lednBall.Spacing = 12;
            lednBall.TabIndex = 9;
            lednBall.Text = "0";
            // 
            // TableLayoutPanel9
            // 
            TableLayoutPanel9.ColumnCount = 2;
            TableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            TableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            TableLayoutPanel9.Controls.Add(btnBallMinus1, 0, 0);
            TableLayoutPanel9.Controls.Add(btnBallPlus1, 1, 0);
            TableLayoutPanel9.Location = new Point(225, 176);
            TableLayoutPanel9.Margin = new Padding(0);
            TableLayoutPanel9.Name = "TableLayoutPanel9";
            TableLayoutPanel9.RowCount = 1;
            TableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            TableLayoutPanel9.Size = new Size(100, 28);
            TableLayoutPanel9.TabIndex = 10;
            // 
            // btnBallMinus1
            // 
            btnBallMinus1.BackColor = SystemColors.Control;
            btnBallMinus1.Dock = DockStyle.Fill;
            btnBallMinus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnBallMinus1.Location = new Point(0, 0);
            btnBallMinus1.Margin = new Padding(1);
            btnBallMinus1.Name = "btnBallMinus1";
            btnBallMinus1.Padding = new Padding(0);
            btnBallMinus1.TabIndex = 11;
            btnBallMinus1.Text = "-1";
            btnBallMinus1.UseMnemonic = false;
            btnBallMinus1.UseVisualStyleBackColor = false;
            // 
            // btnBallPlus1
            // 
            btnBallPlus1.BackColor = SystemColors.Control;
            btnBallPlus1.Dock = DockStyle.Fill;
            btnBallPlus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnBallPlus1.Location = new Point(0, 0);
            btnBallPlus1.Margin = new Padding(1);
            btnBallPlus1.Name = "btnBallPlus1";
            btnBallPlus1.Padding = new Padding(0);
            btnBallPlus1.TabIndex = 12;
            btnBallPlus1.Text = "+1";
            btnBallPlus1.UseMnemonic = false;
            btnBallPlus1.UseVisualStyleBackColor = false;
            // 
            // lblStrike
            // 
            lblStrike.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblStrike.ForeColor = Color.White;
            lblStrike.Location = new Point(364, 54);
            lblStrike.Name = "lblStrike";
            lblStrike.Size = new Size(170, 26);
            lblStrike.TabIndex = 13;
            lblStrike.Text = "STRIKE";
            lblStrike.TextAlign = ContentAlignment.BottomCenter;
            lblStrike.UseMnemonic = false;
            // 
            // lednStrike
            // 
            lednStrike.BackColor = Color.Black;
            lednStrike.DigitType = LEDTypeEnum.Segments;
            lednStrike.FontSize = 61;
            lednStrike.ForeColor = Color.Red;
            lednStrike.Location = new Point(425, 96);
            lednStrike.MaxValue = 9L;
            lednStrike.Name = "lednStrike";
            lednStrike.PaddingHoriz = 7;
            lednStrike.PaddingVertical = 7;
            lednStrike.Size = new Size(48, 75);
            lednStrike.Spacing = 12;
            lednStrike.TabIndex = 14;
            lednStrike.Text = "0";
            // 
            // TableLayoutPanel11
            // 
            TableLayoutPanel11.ColumnCount = 2;
            TableLayoutPanel11.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            TableLayoutPanel11.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            TableLayoutPanel11.Controls.Add(btnStrikeMinus1, 0, 0);
            TableLayoutPanel11.Controls.Add(btnStrikePlus1, 1, 0);
            TableLayoutPanel11.Location = new Point(399, 176);
            TableLayoutPanel11.Margin = new Padding(0);
            TableLayoutPanel11.Name = "TableLayoutPanel11";
            TableLayoutPanel11.RowCount = 1;
            TableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            TableLayoutPanel11.Size = new Size(100, 28);
            TableLayoutPanel11.TabIndex = 15;
            // 
            // btnStrikeMinus1
            // 
            btnStrikeMinus1.BackColor = SystemColors.Control;
            btnStrikeMinus1.Dock = DockStyle.Fill;
            btnStrikeMinus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnStrikeMinus1.Location = new Point(0, 0);
            btnStrikeMinus1.Margin = new Padding(1);
            btnStrikeMinus1.Name = "btnStrikeMinus1";
            btnStrikeMinus1.Padding = new Padding(0);
            btnStrikeMinus1.TabIndex = 16;
            btnStrikeMinus1.Text = "-1";
            btnStrikeMinus1.UseMnemonic = false;
            btnStrikeMinus1.UseVisualStyleBackColor = false;
            // 
            // btnStrikePlus1
            // 
            btnStrikePlus1.BackColor = SystemColors.Control;
            btnStrikePlus1.Dock = DockStyle.Fill;
            btnStrikePlus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnStrikePlus1.Location = new Point(0, 0);
            btnStrikePlus1.Margin = new Padding(1);
            btnStrikePlus1.Name = "btnStrikePlus1";
            btnStrikePlus1.Padding = new Padding(0);
            btnStrikePlus1.TabIndex = 17;
            btnStrikePlus1.Text = "+1";
            btnStrikePlus1.UseMnemonic = false;
            btnStrikePlus1.UseVisualStyleBackColor = false;
            // 
            // lblOut
            // 
            lblOut.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblOut.ForeColor = Color.White;
            lblOut.Location = new Point(538, 54);
            lblOut.Name = "lblOut";
            lblOut.Size = new Size(170, 26);
            lblOut.TabIndex = 18;
            lblOut.Text = "OUT";
            lblOut.TextAlign = ContentAlignment.BottomCenter;
            lblOut.UseMnemonic = false;
            // 
            // lednOut
            // 
            lednOut.BackColor = Color.Black;
            lednOut.DigitType = LEDTypeEnum.Segments;
            lednOut.FontSize = 61;
            lednOut.ForeColor = Color.Red;
            lednOut.Location = new Point(599, 96);
            lednOut.MaxValue = 9L;
            lednOut.Name = "lednOut";
            lednOut.PaddingHoriz = 7;
            lednOut.PaddingVertical = 7;
            lednOut.Size = new Size(48, 75);
            lednOut.Spacing = 12;
            lednOut.TabIndex = 19;
            lednOut.Text = "0";
            // 
            // TableLayoutPanel13
            // 
            TableLayoutPanel13.ColumnCount = 2;
            TableLayoutPanel13.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            TableLayoutPanel13.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            TableLayoutPanel13.Controls.Add(btnOutMinus1, 0, 0);
            TableLayoutPanel13.Controls.Add(btnOutPlus1, 1, 0);
            TableLayoutPanel13.Location = new Point(573, 176);
            TableLayoutPanel13.Margin = new Padding(0);
            TableLayoutPanel13.Name = "TableLayoutPanel13";
            TableLayoutPanel13.RowCount = 1;
            TableLayoutPanel13.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            TableLayoutPanel13.Size = new Size(100, 28);
            TableLayoutPanel13.TabIndex = 20;
            // 
            // btnOutMinus1
            // 
            btnOutMinus1.BackColor = SystemColors.Control;
            btnOutMinus1.Dock = DockStyle.Fill;
            btnOutMinus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnOutMinus1.Location = new Point(0, 0);
            btnOutMinus1.Margin = new Padding(1);
            btnOutMinus1.Name = "btnOutMinus1";
            btnOutMinus1.Padding = new Padding(0);
            btnOutMinus1.TabIndex = 21;
            btnOutMinus1.Text = "-1";
            btnOutMinus1.UseMnemonic = false;
            btnOutMinus1.UseVisualStyleBackColor = false;
            // 
            // btnOutPlus1
            // 
            btnOutPlus1.BackColor = SystemColors.Control;
            btnOutPlus1.Dock = DockStyle.Fill;
            btnOutPlus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnOutPlus1.Location = new Point(0, 0);
            btnOutPlus1.Margin = new Padding(1);
            btnOutPlus1.Name = "btnOutPlus1";
            btnOutPlus1.Padding = new Padding(0);
            btnOutPlus1.TabIndex = 22;
            btnOutPlus1.Text = "+1";
            btnOutPlus1.UseMnemonic = false;
            btnOutPlus1.UseVisualStyleBackColor = false;
            // 
            // pnlScoreboard
            // 
            pnlScoreboard.Controls.Add(lblField);
            pnlScoreboard.Controls.Add(pnlField);
            pnlScoreboard.Location = new Point(712, 54);
            pnlScoreboard.Name = "pnlScoreboard";
            pnlScoreboard.Size = new Size(170, 150);
            pnlScoreboard.TabIndex = 23;
            // 
            // lblField
            // 
            lblField.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblField.ForeColor = Color.White;
            lblField.Location = new Point(0, 0);
            lblField.Name = "lblField";
            lblField.Size = new Size(170, 26);
            lblField.TabIndex = 24;
            lblField.Text = "FIELD";
            lblField.TextAlign = ContentAlignment.BottomCenter;
            lblField.UseMnemonic = false;
            // 
            // pnlField
            // 
            pnlField.BackColor = Color.Black;
            pnlField.Controls.Add(diaBase1);
            pnlField.Controls.Add(diaBase2);
            pnlField.Controls.Add(diaBase3);
            pnlField.Location = new Point(30, 32);
            pnlField.Name = "pnlField";
            pnlField.Size = new Size(110, 84);
            pnlField.TabIndex = 25;
            // 
            // diaBase1
            // 
            diaBase1.BackColor = Color.Yellow;
            diaBase1.Location = new Point(57, 31);
            diaBase1.Name = "diaBase1";
            diaBase1.Size = new Size(49, 49);
            diaBase1.TabIndex = 0;
            diaBase1.TabStop = false;
            // 
            // diaBase2
            // 
            diaBase2.BackColor = Color.Yellow;
            diaBase2.Location = new Point(31, 4);
            diaBase2.Name = "diaBase2";
            diaBase2.Size = new Size(49, 49);
            diaBase2.TabIndex = 1;
            diaBase2.TabStop = false;
            // 
            // diaBase3
            // 
            diaBase3.BackColor = Color.Yellow;
            diaBase3.Location = new Point(4, 31);
            diaBase3.Name = "diaBase3";
            diaBase3.Size = new Size(49, 49);
            diaBase3.TabIndex = 2;
            diaBase3.TabStop = false;
            // 
            // tlpBases
            // 
            tlpBases.ColumnCount = 3;
            tlpBases.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
            tlpBases.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
            tlpBases.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
            tlpBases.Controls.Add(btnBase3, 0, 0);
            tlpBases.Controls.Add(btnBase2, 1, 0);
            tlpBases.Controls.Add(btnBase1, 2, 0);
            tlpBases.Location = new Point(712, 208);
            tlpBases.Margin = new Padding(0);
            tlpBases.Name = "tlpBases";
            tlpBases.RowCount = 1;
            tlpBases.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpBases.Size = new Size(170, 28);
            tlpBases.TabIndex = 26;
            // 
            // btnBase3
            // 
            btnBase3.BackColor = SystemColors.Control;
            btnBase3.Dock = DockStyle.Fill;
            btnBase3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnBase3.Location = new Point(0, 0);
            btnBase3.Margin = new Padding(1);
            btnBase3.Name = "btnBase3";
            btnBase3.Padding = new Padding(0);
            btnBase3.TabIndex = 27;
            btnBase3.Text = "3rd Base";
            btnBase3.UseMnemonic = false;
            btnBase3.UseVisualStyleBackColor = false;
            // 
            // btnBase2
            // 
            btnBase2.BackColor = SystemColors.Control;
            btnBase2.Dock = DockStyle.Fill;
            btnBase2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnBase2.Location = new Point(0, 0);
            btnBase2.Margin = new Padding(1);
            btnBase2.Name = "btnBase2";
            btnBase2.Padding = new Padding(0);
            btnBase2.TabIndex = 28;
            btnBase2.Text = "2nd Base";
            btnBase2.UseMnemonic = false;
            btnBase2.UseVisualStyleBackColor = false;
            // 
            // btnBase1
            // 
            btnBase1.BackColor = SystemColors.Control;
            btnBase1.Dock = DockStyle.Fill;
            btnBase1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnBase1.Location = new Point(0, 0);
            btnBase1.Margin = new Padding(1);
            btnBase1.Name = "btnBase1";
            btnBase1.Padding = new Padding(0);
            btnBase1.TabIndex = 29;
            btnBase1.Text = "1st Base";
            btnBase1.UseMnemonic = false;
            btnBase1.UseVisualStyleBackColor = false;
            // 
            // lblInning1
            // 
            lblInning1.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblInning1.ForeColor = Color.White;
            lblInning1.Location = new Point(204, 240);
            lblInning1.Name = "lblInning1";
            lblInning1.Size = new Size(48, 24);
            lblInning1.TabIndex = 30;
            lblInning1.Text = "1";
            lblInning1.TextAlign = ContentAlignment.BottomCenter;
            lblInning1.UseMnemonic = false;
            // 
            // lblInning2
            // 
            lblInning2.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblInning2.ForeColor = Color.White;
            lblInning2.Location = new Point(254, 240);
            lblInning2.Name = "lblInning2";
            lblInning2.Size = new Size(48, 24);
            lblInning2.TabIndex = 31;
            lblInning2.Text = "2";
            lblInning2.TextAlign = ContentAlignment.BottomCenter;
            lblInning2.UseMnemonic = false;
            // 
            // lblInning3
            // 
            lblInning3.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblInning3.ForeColor = Color.White;
            lblInning3.Location = new Point(304, 240);
            lblInning3.Name = "lblInning3";
            lblInning3.Size = new Size(48, 24);
            lblInning3.TabIndex = 32;
            lblInning3.Text = "3";
            lblInning3.TextAlign = ContentAlignment.BottomCenter;
            lblInning3.UseMnemonic = false;
            // 
            // lblInning4
            // 
            lblInning4.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblInning4.ForeColor = Color.White;
            lblInning4.Location = new Point(354, 240);
            lblInning4.Name = "lblInning4";
            lblInning4.Size = new Size(48, 24);
            lblInning4.TabIndex = 33;
            lblInning4.Text = "4";
            lblInning4.TextAlign = ContentAlignment.BottomCenter;
            lblInning4.UseMnemonic = false;
            // 
            // lblInning5
            // 
            lblInning5.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblInning5.ForeColor = Color.White;
            lblInning5.Location = new Point(404, 240);
            lblInning5.Name = "lblInning5";
            lblInning5.Size = new Size(48, 24);
            lblInning5.TabIndex = 34;
            lblInning5.Text = "5";
            lblInning5.TextAlign = ContentAlignment.BottomCenter;
            lblInning5.UseMnemonic = false;
            // 
            // lblInning6
            // 
            lblInning6.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblInning6.ForeColor = Color.White;
            lblInning6.Location = new Point(454, 240);
            lblInning6.Name = "lblInning6";
            lblInning6.Size = new Size(48, 24);
            lblInning6.TabIndex = 35;
            lblInning6.Text = "6";
            lblInning6.TextAlign = ContentAlignment.BottomCenter;
            lblInning6.UseMnemonic = false;
            // 
            // lblInning7
            // 
            lblInning7.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblInning7.ForeColor = Color.White;
            lblInning7.Location = new Point(504, 240);
            lblInning7.Name = "lblInning7";
            lblInning7.Size = new Size(48, 24);
            lblInning7.TabIndex = 36;
            lblInning7.Text = "7";
            lblInning7.TextAlign = ContentAlignment.BottomCenter;
            lblInning7.UseMnemonic = false;
            // 
            // lblInning8
            // 
            lblInning8.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblInning8.ForeColor = Color.White;
            lblInning8.Location = new Point(554, 240);
            lblInning8.Name = "lblInning8";
            lblInning8.Size = new Size(48, 24);
            lblInning8.TabIndex = 37;
            lblInning8.Text = "8";
            lblInning8.TextAlign = ContentAlignment.BottomCenter;
            lblInning8.UseMnemonic = false;
            // 
            // lblInning9
            // 
            lblInning9.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblInning9.ForeColor = Color.White;
            lblInning9.Location = new Point(604, 240);
            lblInning9.Name = "lblInning9";
            lblInning9.Size = new Size(48, 24);
            lblInning9.TabIndex = 38;
            lblInning9.Text = "9";
            lblInning9.TextAlign = ContentAlignment.BottomCenter;
            lblInning9.UseMnemonic = false;
            // 
            // lblInning10
            // 
            lblInning10.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblInning10.ForeColor = Color.White;
            lblInning10.Location = new Point(654, 240);
            lblInning10.Name = "lblInning10";
            lblInning10.Size = new Size(48, 24);
            lblInning10.TabIndex = 39;
            lblInning10.Text = "10";
            lblInning10.TextAlign = ContentAlignment.BottomCenter;
            lblInning10.UseMnemonic = false;
            // 
            // lblRuns
            // 
            lblRuns.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblRuns.ForeColor = Color.White;
            lblRuns.Location = new Point(708, 240);
            lblRuns.Name = "lblRuns";
            lblRuns.Size = new Size(58, 24);
            lblRuns.TabIndex = 40;
            lblRuns.Text = "RUNS";
            lblRuns.TextAlign = ContentAlignment.BottomCenter;
            lblRuns.UseMnemonic = false;
            // 
            // lblHits
            // 
            lblHits.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblHits.ForeColor = Color.White;
            lblHits.Location = new Point(768, 240);
            lblHits.Name = "lblHits";
            lblHits.Size = new Size(58, 24);
            lblHits.TabIndex = 41;
            lblHits.Text = "HITS";
            lblHits.TextAlign = ContentAlignment.BottomCenter;
            lblHits.UseMnemonic = false;
            // 
            // lblErr
            // 
            lblErr.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblErr.ForeColor = Color.White;
            lblErr.Location = new Point(828, 240);
            lblErr.Name = "lblErr";
            lblErr.Size = new Size(58, 24);
            lblErr.TabIndex = 42;
            lblErr.Text = "ERR";
            lblErr.TextAlign = ContentAlignment.BottomCenter;
            lblErr.UseMnemonic = false;
            // 
            // picTeamLogoVisitor
            // 
            picTeamLogoVisitor.Location = new Point(14, 268);
            picTeamLogoVisitor.Name = "picTeamLogoVisitor";
            picTeamLogoVisitor.Size = new Size(40, 40);
            picTeamLogoVisitor.SizeMode = PictureBoxSizeMode.Zoom;
            picTeamLogoVisitor.TabIndex = 43;
            picTeamLogoVisitor.TabStop = false;
            // 
            // lblTeamNameVisitor
            // 
            lblTeamNameVisitor.Font = new Font("Microsoft Sans Serif", 18f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblTeamNameVisitor.ForeColor = Color.White;
            lblTeamNameVisitor.Location = new Point(56, 268);
            lblTeamNameVisitor.Name = "lblTeamNameVisitor";
            lblTeamNameVisitor.Size = new Size(146, 40);
            lblTeamNameVisitor.TabIndex = 44;
            lblTeamNameVisitor.Text = "Visitor";
            lblTeamNameVisitor.TextAlign = ContentAlignment.MiddleLeft;
            lblTeamNameVisitor.UseMnemonic = false;
            // 
            // lednScore1V
            // 
            lednScore1V.BackColor = Color.Black;
            lednScore1V.DigitType = LEDTypeEnum.Segments;
            lednScore1V.FontSize = 33;
            lednScore1V.ForeColor = Color.FromArgb(255, 128, 0);
            lednScore1V.Location = new Point(215, 268);
            lednScore1V.MaxValue = 9L;
            lednScore1V.Name = "lednScore1V";
            lednScore1V.PaddingHoriz = 4;
            lednScore1V.PaddingVertical = 4;
            lednScore1V.Size = new Size(26, 40);
            lednScore1V.Spacing = 7;
            lednScore1V.TabIndex = 45;
            lednScore1V.Text = "0";
            // 
            // tlpScore1V
            // 
            tlpScore1V.ColumnCount = 2;
            tlpScore1V.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlpScore1V.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlpScore1V.Controls.Add(btnScore1VMinus1, 0, 0);
            tlpScore1V.Controls.Add(btnScore1VPlus1, 1, 0);
            tlpScore1V.Location = new Point(204, 310);
            tlpScore1V.Margin = new Padding(0);
            tlpScore1V.Name = "tlpScore1V";
            tlpScore1V.RowCount = 1;
            tlpScore1V.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpScore1V.Size = new Size(48, 24);
            tlpScore1V.TabIndex = 46;
            // 
            // btnScore1VMinus1
            // 
            btnScore1VMinus1.BackColor = SystemColors.Control;
            btnScore1VMinus1.Dock = DockStyle.Fill;
            btnScore1VMinus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnScore1VMinus1.Location = new Point(0, 0);
            btnScore1VMinus1.Margin = new Padding(1);
            btnScore1VMinus1.Name = "btnScore1VMinus1";
            btnScore1VMinus1.Padding = new Padding(0);
            btnScore1VMinus1.TabIndex = 47;
            btnScore1VMinus1.Text = "-1";
            btnScore1VMinus1.UseMnemonic = false;
            btnScore1VMinus1.UseVisualStyleBackColor = false;
            // 
            // btnScore1VPlus1
            // 
            btnScore1VPlus1.BackColor = SystemColors.Control;
            btnScore1VPlus1.Dock = DockStyle.Fill;
            btnScore1VPlus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnScore1VPlus1.Location = new Point(0, 0);
            btnScore1VPlus1.Margin = new Padding(1);
            btnScore1VPlus1.Name = "btnScore1VPlus1";
            btnScore1VPlus1.Padding = new Padding(0);
            btnScore1VPlus1.TabIndex = 48;
            btnScore1VPlus1.Text = "+1";
            btnScore1VPlus1.UseMnemonic = false;
            btnScore1VPlus1.UseVisualStyleBackColor = false;
            // 
            // lednScore2V
            // 
            lednScore2V.BackColor = Color.Black;
            lednScore2V.DigitType = LEDTypeEnum.Segments;
            lednScore2V.FontSize = 33;
            lednScore2V.ForeColor = Color.FromArgb(255, 128, 0);
            lednScore2V.Location = new Point(265, 268);
            lednScore2V.MaxValue = 9L;
            lednScore2V.Name = "lednScore2V";
            lednScore2V.PaddingHoriz = 4;
            lednScore2V.PaddingVertical = 4;
            lednScore2V.Size = new Size(26, 40);
            lednScore2V.Spacing = 7;
            lednScore2V.TabIndex = 49;
            lednScore2V.Text = "0";
            // 
            // tlpScore2V
            // 
            tlpScore2V.ColumnCount = 2;
            tlpScore2V.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlpScore2V.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlpScore2V.Controls.Add(btnScore2VMinus1, 0, 0);
            tlpScore2V.Controls.Add(btnScore2VPlus1, 1, 0);
            tlpScore2V.Location = new Point(254, 310);
            tlpScore2V.Margin = new Padding(0);
            tlpScore2V.Name = "tlpScore2V";
            tlpScore2V.RowCount = 1;
            tlpScore2V.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpScore2V.Size = new Size(48, 24);
            tlpScore2V.TabIndex = 50;
            // 
            // btnScore2VMinus1
            // 
            btnScore2VMinus1.BackColor = SystemColors.Control;
            btnScore2VMinus1.Dock = DockStyle.Fill;
            btnScore2VMinus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnScore2VMinus1.Location = new Point(0, 0);
            btnScore2VMinus1.Margin = new Padding(1);
            btnScore2VMinus1.Name = "btnScore2VMinus1";
            btnScore2VMinus1.Padding = new Padding(0);
            btnScore2VMinus1.TabIndex = 51;
            btnScore2VMinus1.Text = "-1";
            btnScore2VMinus1.UseMnemonic = false;
            btnScore2VMinus1.UseVisualStyleBackColor = false;
            // 
            // btnScore2VPlus1
            // 
            btnScore2VPlus1.BackColor = SystemColors.Control;
            btnScore2VPlus1.Dock = DockStyle.Fill;
            btnScore2VPlus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnScore2VPlus1.Location = new Point(0, 0);
            btnScore2VPlus1.Margin = new Padding(1);
            btnScore2VPlus1.Name = "btnScore2VPlus1";
            btnScore2VPlus1.Padding = new Padding(0);
            btnScore2VPlus1.TabIndex = 52;
            btnScore2VPlus1.Text = "+1";
            btnScore2VPlus1.UseMnemonic = false;
            btnScore2VPlus1.UseVisualStyleBackColor = false;
            // 
            // lednScore3V
            // 
            lednScore3V.BackColor = Color.Black;
            lednScore3V.DigitType = LEDTypeEnum.Segments;
            lednScore3V.FontSize = 33;
            lednScore3V.ForeColor = Color.FromArgb(255, 128, 0);
            lednScore3V.Location = new Point(315, 268);
            lednScore3V.MaxValue = 9L;
            lednScore3V.Name = "lednScore3V";
            lednScore3V.PaddingHoriz = 4;
            lednScore3V.PaddingVertical = 4;
            lednScore3V.Size = new Size(26, 40);
            lednScore3V.Spacing = 7;
            lednScore3V.TabIndex = 53;
            lednScore3V.Text = "0";
            // 
            // tlpScore3V
            // 
            tlpScore3V.ColumnCount = 2;
            tlpScore3V.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlpScore3V.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlpScore3V.Controls.Add(btnScore3VMinus1, 0, 0);
            tlpScore3V.Controls.Add(btnScore3VPlus1, 1, 0);
            tlpScore3V.Location = new Point(304, 310);
            tlpScore3V.Margin = new Padding(0);
            tlpScore3V.Name = "tlpScore3V";
            tlpScore3V.RowCount = 1;
            tlpScore3V.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpScore3V.Size = new Size(48, 24);
            tlpScore3V.TabIndex = 54;
            // 
            // btnScore3VMinus1
            // 
            btnScore3VMinus1.BackColor = SystemColors.Control;
            btnScore3VMinus1.Dock = DockStyle.Fill;
            btnScore3VMinus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnScore3VMinus1.Location = new Point(0, 0);
            btnScore3VMinus1.Margin = new Padding(1);
            btnScore3VMinus1.Name = "btnScore3VMinus1";
            btnScore3VMinus1.Padding = new Padding(0);
            btnScore3VMinus1.TabIndex = 55;
            btnScore3VMinus1.Text = "-1";
            btnScore3VMinus1.UseMnemonic = false;
            btnScore3VMinus1.UseVisualStyleBackColor = false;
            // 
            // btnScore3VPlus1
            // 
            btnScore3VPlus1.BackColor = SystemColors.Control;
            btnScore3VPlus1.Dock = DockStyle.Fill;
            btnScore3VPlus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnScore3VPlus1.Location = new Point(0, 0);
            btnScore3VPlus1.Margin = new Padding(1);
            btnScore3VPlus1.Name = "btnScore3VPlus1";
            btnScore3VPlus1.Padding = new Padding(0);
            btnScore3VPlus1.TabIndex = 56;
            btnScore3VPlus1.Text = "+1";
            btnScore3VPlus1.UseMnemonic = false;
            btnScore3VPlus1.UseVisualStyleBackColor = false;
            // 
            // lednScore4V
            // 
            lednScore4V.BackColor = Color.Black;
            lednScore4V.DigitType = LEDTypeEnum.Segments;
            lednScore4V.FontSize = 33;
            lednScore4V.ForeColor = Color.FromArgb(255, 128, 0);
            lednScore4V.Location = new Point(365, 268);
            lednScore4V.MaxValue = 9L;
            lednScore4V.Name = "lednScore4V";
            lednScore4V.PaddingHoriz = 4;
            lednScore4V.PaddingVertical = 4;
            lednScore4V.Size = new Size(26, 40);
            lednScore4V.Spacing = 7;
            lednScore4V.TabIndex = 57;
            lednScore4V.Text = "0";
            // 
            // tlpScore4V
            // 
            tlpScore4V.ColumnCount = 2;
            tlpScore4V.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlpScore4V.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlpScore4V.Controls.Add(btnScore4VMinus1, 0, 0);
            tlpScore4V.Controls.Add(btnScore4VPlus1, 1, 0);
            tlpScore4V.Location = new Point(354, 310);
            tlpScore4V.Margin = new Padding(0);
            tlpScore4V.Name = "tlpScore4V";
            tlpScore4V.RowCount = 1;
            tlpScore4V.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpScore4V.Size = new Size(48, 24);
            tlpScore4V.TabIndex = 58;
            // 
            // btnScore4VMinus1
            // 
            btnScore4VMinus1.BackColor = SystemColors.Control;
            btnScore4VMinus1.Dock = DockStyle.Fill;
            btnScore4VMinus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnScore4VMinus1.Location = new Point(0, 0);
            btnScore4VMinus1.Margin = new Padding(1);
            btnScore4VMinus1.Name = "btnScore4VMinus1";
            btnScore4VMinus1.Padding = new Padding(0);
            btnScore4VMinus1.TabIndex = 59;
            btnScore4VMinus1.Text = "-1";
            btnScore4VMinus1.UseMnemonic = false;
            btnScore4VMinus1.UseVisualStyleBackColor = false;
            // 
            // btnScore4VPlus1
            // 
            btnScore4VPlus1.BackColor = SystemColors.Control;
            btnScore4VPlus1.Dock = DockStyle.Fill;
            btnScore4VPlus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnScore4VPlus1.Location = new Point(0, 0);
            btnScore4VPlus1.Margin = new Padding(1);
            btnScore4VPlus1.Name = "btnScore4VPlus1";
            btnScore4VPlus1.Padding = new Padding(0);
            btnScore4VPlus1.TabIndex = 60;
            btnScore4VPlus1.Text = "+1";
            btnScore4VPlus1.UseMnemonic = false;
            btnScore4VPlus1.UseVisualStyleBackColor = false;
            // 
            // lednScore5V
            // 
            lednScore5V.BackColor = Color.Black;
            lednScore5V.DigitType = LEDTypeEnum.Segments;
            lednScore5V.FontSize = 33;
            lednScore5V.ForeColor = Color.FromArgb(255, 128, 0);
            lednScore5V.Location = new Point(415, 268);
            lednScore5V.MaxValue = 9L;
            lednScore5V.Name = "lednScore5V";
            lednScore5V.PaddingHoriz = 4;
            lednScore5V.PaddingVertical = 4;
            lednScore5V.Size = new Size(26, 40);
            lednScore5V.Spacing = 7;
            lednScore5V.TabIndex = 61;
            lednScore5V.Text = "0";
            // 
            // tlpScore5V
            // 
            tlpScore5V.ColumnCount = 2;
            tlpScore5V.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlpScore5V.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlpScore5V.Controls.Add(btnScore5VMinus1, 0, 0);
            tlpScore5V.Controls.Add(btnScore5VPlus1, 1, 0);
            tlpScore5V.Location = new Point(404, 310);
            tlpScore5V.Margin = new Padding(0);
            tlpScore5V.Name = "tlpScore5V";
            tlpScore5V.RowCount = 1;
            tlpScore5V.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpScore5V.Size = new Size(48, 24);
            tlpScore5V.TabIndex = 62;
            // 
            // btnScore5VMinus1
            // 
            btnScore5VMinus1.BackColor = SystemColors.Control;
            btnScore5VMinus1.Dock = DockStyle.Fill;
            btnScore5VMinus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnScore5VMinus1.Location = new Point(0, 0);
            btnScore5VMinus1.Margin = new Padding(1);
            btnScore5VMinus1.Name = "btnScore5VMinus1";
            btnScore5VMinus1.Padding = new Padding(0);
            btnScore5VMinus1.TabIndex = 63;
            btnScore5VMinus1.Text = "-1";
            btnScore5VMinus1.UseMnemonic = false;
            btnScore5VMinus1.UseVisualStyleBackColor = false;
            // 
            // btnScore5VPlus1
            // 
            btnScore5VPlus1.BackColor = SystemColors.Control;
            btnScore5VPlus1.Dock = DockStyle.Fill;
            btnScore5VPlus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnScore5VPlus1.Location = new Point(0, 0);
            btnScore5VPlus1.Margin = new Padding(1);
            btnScore5VPlus1.Name = "btnScore5VPlus1";
            btnScore5VPlus1.Padding = new Padding(0);
            btnScore5VPlus1.TabIndex = 64;
            btnScore5VPlus1.Text = "+1";
            btnScore5VPlus1.UseMnemonic = false;
            btnScore5VPlus1.UseVisualStyleBackColor = false;
            // 
            // lednScore6V
            // 
            lednScore6V.BackColor = Color.Black;
            lednScore6V.DigitType = LEDTypeEnum.Segments;
            lednScore6V.FontSize = 33;
            lednScore6V.ForeColor = Color.FromArgb(255, 128, 0);
            lednScore6V.Location = new Point(465, 268);
            lednScore6V.MaxValue = 9L;
            lednScore6V.Name = "lednScore6V";
            lednScore6V.PaddingHoriz = 4;
            lednScore6V.PaddingVertical = 4;
            lednScore6V.Size = new Size(26, 40);
            lednScore6V.Spacing = 7;
            lednScore6V.TabIndex = 65;
            lednScore6V.Text = "0";
            // 
            // tlpScore6V
            // 
            tlpScore6V.ColumnCount = 2;
            tlpScore6V.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlpScore6V.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlpScore6V.Controls.Add(btnScore6VMinus1, 0, 0);
            tlpScore6V.Controls.Add(btnScore6VPlus1, 1, 0);
            tlpScore6V.Location = new Point(454, 310);
            tlpScore6V.Margin = new Padding(0);
            tlpScore6V.Name = "tlpScore6V";
            tlpScore6V.RowCount = 1;
            tlpScore6V.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpScore6V.Size = new Size(48, 24);
            tlpScore6V.TabIndex = 66;
            // 
            // btnScore6VMinus1
            // 
            btnScore6VMinus1.BackColor = SystemColors.Control;
            btnScore6VMinus1.Dock = DockStyle.Fill;
            btnScore6VMinus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnScore6VMinus1.Location = new Point(0, 0);
            btnScore6VMinus1.Margin = new Padding(1);
            btnScore6VMinus1.Name = "btnScore6VMinus1";
            btnScore6VMinus1.Padding = new Padding(0);
            btnScore6VMinus1.TabIndex = 67;
            btnScore6VMinus1.Text = "-1";
            btnScore6VMinus1.UseMnemonic = false;
            btnScore6VMinus1.UseVisualStyleBackColor = false;
            // 
            // btnScore6VPlus1
            // 
            btnScore6VPlus1.BackColor = SystemColors.Control;
            btnScore6VPlus1.Dock = DockStyle.Fill;
            btnScore6VPlus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnScore6VPlus1.Location = new Point(0, 0);
            btnScore6VPlus1.Margin = new Padding(1);
            btnScore6VPlus1.Name = "btnScore6VPlus1";
            btnScore6VPlus1.Padding = new Padding(0);
            btnScore6VPlus1.TabIndex = 68;
            btnScore6VPlus1.Text = "+1";
            btnScore6VPlus1.UseMnemonic = false;
            btnScore6VPlus1.UseVisualStyleBackColor = false;
            // 
            // lednScore7V
            // 
            lednScore7V.BackColor = Color.Black;
            lednScore7V.DigitType = LEDTypeEnum.Segments;
            lednScore7V.FontSize = 33;
            lednScore7V.ForeColor = Color.FromArgb(255, 128, 0);
            lednScore7V.Location = new Point(515, 268);
            lednScore7V.MaxValue = 9L;
            lednScore7V.Name = "lednScore7V";
            lednScore7V.PaddingHoriz = 4;
            lednScore7V.PaddingVertical = 4;
            lednScore7V.Size = new Size(26, 40);
            lednScore7V.Spacing = 7;
            lednScore7V.TabIndex = 69;
            lednScore7V.Text = "0";
            // 
            // tlpScore7V
            // 
            tlpScore7V.ColumnCount = 2;
            tlpScore7V.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlpScore7V.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlpScore7V.Controls.Add(btnScore7VMinus1, 0, 0);
            tlpScore7V.Controls.Add(btnScore7VPlus1, 1, 0);
            tlpScore7V.Location = new Point(504, 310);
            tlpScore7V.Margin = new Padding(0);
            tlpScore7V.Name = "tlpScore7V";
            tlpScore7V.RowCount = 1;
            tlpScore7V.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpScore7V.Size = new Size(48, 24);
            tlpScore7V.TabIndex = 70;
            // 
            // btnScore7VMinus1
            // 
            btnScore7VMinus1.BackColor = SystemColors.Control;
            btnScore7VMinus1.Dock = DockStyle.Fill;
            btnScore7VMinus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnScore7VMinus1.Location = new Point(0, 0);
            btnScore7VMinus1.Margin = new Padding(1);
            btnScore7VMinus1.Name = "btnScore7VMinus1";
            btnScore7VMinus1.Padding = new Padding(0);
            btnScore7VMinus1.TabIndex = 71;
            btnScore7VMinus1.Text = "-1";
            btnScore7VMinus1.UseMnemonic = false;
            btnScore7VMinus1.UseVisualStyleBackColor = false;
            // 
            // btnScore7VPlus1
            // 
            btnScore7VPlus1.BackColor = SystemColors.Control;
            btnScore7VPlus1.Dock = DockStyle.Fill;
            btnScore7VPlus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnScore7VPlus1.Location = new Point(0, 0);
            btnScore7VPlus1.Margin = new Padding(1);
            btnScore7VPlus1.Name = "btnScore7VPlus1";
            btnScore7VPlus1.Padding = new Padding(0);
            btnScore7VPlus1.TabIndex = 72;
            btnScore7VPlus1.Text = "+1";
            btnScore7VPlus1.UseMnemonic = false;
            btnScore7VPlus1.UseVisualStyleBackColor = false;
            // 
            // lednScore8V
            // 
            lednScore8V.BackColor = Color.Black;
            lednScore8V.DigitType = LEDTypeEnum.Segments;
            lednScore8V.FontSize = 33;
            lednScore8V.ForeColor = Color.FromArgb(255, 128, 0);
            lednScore8V.Location = new Point(565, 268);
            lednScore8V.MaxValue = 9L;
            lednScore8V.Name = "lednScore8V";
            lednScore8V.PaddingHoriz = 4;
            lednScore8V.PaddingVertical = 4;
            lednScore8V.Size = new Size(26, 40);
            lednScore8V.Spacing = 7;
            lednScore8V.TabIndex = 73;
            lednScore8V.Text = "0";
            // 
            // tlpScore8V
            // 
            tlpScore8V.ColumnCount = 2;
            tlpScore8V.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlpScore8V.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlpScore8V.Controls.Add(btnScore8VMinus1, 0, 0);
            tlpScore8V.Controls.Add(btnScore8VPlus1, 1, 0);
            tlpScore8V.Location = new Point(554, 310);
            tlpScore8V.Margin = new Padding(0);
            tlpScore8V.Name = "tlpScore8V";
            tlpScore8V.RowCount = 1;
            tlpScore8V.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpScore8V.Size = new Size(48, 24);
            tlpScore8V.TabIndex = 74;
            // 
            // btnScore8VMinus1
            // 
            btnScore8VMinus1.BackColor = SystemColors.Control;
            btnScore8VMinus1.Dock = DockStyle.Fill;
            btnScore8VMinus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnScore8VMinus1.Location = new Point(0, 0);
            btnScore8VMinus1.Margin = new Padding(1);
            btnScore8VMinus1.Name = "btnScore8VMinus1";
            btnScore8VMinus1.Padding = new Padding(0);
            btnScore8VMinus1.TabIndex = 75;
            btnScore8VMinus1.Text = "-1";
            btnScore8VMinus1.UseMnemonic = false;
            btnScore8VMinus1.UseVisualStyleBackColor = false;
            // 
            // btnScore8VPlus1
            // 
            btnScore8VPlus1.BackColor = SystemColors.Control;
            btnScore8VPlus1.Dock = DockStyle.Fill;
            btnScore8VPlus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnScore8VPlus1.Location = new Point(0, 0);
            btnScore8VPlus1.Margin = new Padding(1);
            btnScore8VPlus1.Name = "btnScore8VPlus1";
            btnScore8VPlus1.Padding = new Padding(0);
            btnScore8VPlus1.TabIndex = 76;
            btnScore8VPlus1.Text = "+1";
            btnScore8VPlus1.UseMnemonic = false;
            btnScore8VPlus1.UseVisualStyleBackColor = false;
            // 
            // lednScore9V
            // 
            lednScore9V.BackColor = Color.Black;
            lednScore9V.DigitType = LEDTypeEnum.Segments;
            lednScore9V.FontSize = 33;
            lednScore9V.ForeColor = Color.FromArgb(255, 128, 0);
            lednScore9V.Location = new Point(615, 268);
            lednScore9V.MaxValue = 9L;
            lednScore9V.Name = "lednScore9V";
            lednScore9V.PaddingHoriz = 4;
            lednScore9V.PaddingVertical = 4;
            lednScore9V.Size = new Size(26, 40);
            lednScore9V.Spacing = 7;
            lednScore9V.TabIndex = 77;
            lednScore9V.Text = "0";
            // 
            // tlpScore9V
            // 
            tlpScore9V.ColumnCount = 2;
            tlpScore9V.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlpScore9V.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlpScore9V.Controls.Add(btnScore9VMinus1, 0, 0);
            tlpScore9V.Controls.Add(btnScore9VPlus1, 1, 0);
            tlpScore9V.Location = new Point(604, 310);
            tlpScore9V.Margin = new Padding(0);
            tlpScore9V.Name = "tlpScore9V";
            tlpScore9V.RowCount = 1;
            tlpScore9V.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpScore9V.Size = new Size(48, 24);
            tlpScore9V.TabIndex = 78;
            // 
            // btnScore9VMinus1
            // 
            btnScore9VMinus1.BackColor = SystemColors.Control;
            btnScore9VMinus1.Dock = DockStyle.Fill;
            btnScore9VMinus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnScore9VMinus1.Location = new Point(0, 0);
            btnScore9VMinus1.Margin = new Padding(1);
            btnScore9VMinus1.Name = "btnScore9VMinus1";
            btnScore9VMinus1.Padding = new Padding(0);
            btnScore9VMinus1.TabIndex = 79;
            btnScore9VMinus1.Text = "-1";
            btnScore9VMinus1.UseMnemonic = false;
            btnScore9VMinus1.UseVisualStyleBackColor = false;
            // 
            // btnScore9VPlus1
            // 
            btnScore9VPlus1.BackColor = SystemColors.Control;
            btnScore9VPlus1.Dock = DockStyle.Fill;
            btnScore9VPlus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnScore9VPlus1.Location = new Point(0, 0);
            btnScore9VPlus1.Margin = new Padding(1);
            btnScore9VPlus1.Name = "btnScore9VPlus1";
            btnScore9VPlus1.Padding = new Padding(0);
            btnScore9VPlus1.TabIndex = 80;
            btnScore9VPlus1.Text = "+1";
            btnScore9VPlus1.UseMnemonic = false;
            btnScore9VPlus1.UseVisualStyleBackColor = false;
            // 
            // lednScore10V
            // 
            lednScore10V.BackColor = Color.Black;
            lednScore10V.DigitType = LEDTypeEnum.Segments;
            lednScore10V.FontSize = 33;
            lednScore10V.ForeColor = Color.FromArgb(255, 128, 0);
            lednScore10V.Location = new Point(665, 268);
            lednScore10V.MaxValue = 9L;
            lednScore10V.Name = "lednScore10V";
            lednScore10V.PaddingHoriz = 4;
            lednScore10V.PaddingVertical = 4;
            lednScore10V.Size = new Size(26, 40);
            lednScore10V.Spacing = 7;
            lednScore10V.TabIndex = 81;
            lednScore10V.Text = "0";
            // 
            // tlpScore10V
            // 
            tlpScore10V.ColumnCount = 2;
            tlpScore10V.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlpScore10V.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlpScore10V.Controls.Add(btnScore10VMinus1, 0, 0);
            tlpScore10V.Controls.Add(btnScore10VPlus1, 1, 0);
            tlpScore10V.Location = new Point(654, 310);
            tlpScore10V.Margin = new Padding(0);
            tlpScore10V.Name = "tlpScore10V";
            tlpScore10V.RowCount = 1;
            tlpScore10V.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpScore10V.Size = new Size(48, 24);
            tlpScore10V.TabIndex = 82;
            // 
            // btnScore10VMinus1
            // 
            btnScore10VMinus1.BackColor = SystemColors.Control;
            btnScore10VMinus1.Dock = DockStyle.Fill;
            btnScore10VMinus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnScore10VMinus1.Location = new Point(0, 0);
            btnScore10VMinus1.Margin = new Padding(1);
            btnScore10VMinus1.Name = "btnScore10VMinus1";
            btnScore10VMinus1.Padding = new Padding(0);
            btnScore10VMinus1.TabIndex = 83;
            btnScore10VMinus1.Text = "-1";
            btnScore10VMinus1.UseMnemonic = false;
            btnScore10VMinus1.UseVisualStyleBackColor = false;
            // 
            // btnScore10VPlus1
            // 
            btnScore10VPlus1.BackColor = SystemColors.Control;
            btnScore10VPlus1.Dock = DockStyle.Fill;
            btnScore10VPlus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnScore10VPlus1.Location = new Point(0, 0);
            btnScore10VPlus1.Margin = new Padding(1);
            btnScore10VPlus1.Name = "btnScore10VPlus1";
            btnScore10VPlus1.Padding = new Padding(0);
            btnScore10VPlus1.TabIndex = 84;
            btnScore10VPlus1.Text = "+1";
            btnScore10VPlus1.UseMnemonic = false;
            btnScore10VPlus1.UseVisualStyleBackColor = false;
            // 
            // lednRunsV
            // 
            lednRunsV.BackColor = Color.Black;
            lednRunsV.DigitType = LEDTypeEnum.Segments;
            lednRunsV.FontSize = 33;
            lednRunsV.ForeColor = Color.Red;
            lednRunsV.Location = new Point(712, 268);
            lednRunsV.MaxValue = 99L;
            lednRunsV.Name = "lednRunsV";
            lednRunsV.PaddingHoriz = 4;
            lednRunsV.PaddingVertical = 4;
            lednRunsV.Size = new Size(50, 40);
            lednRunsV.Spacing = 7;
            lednRunsV.TabIndex = 85;
            lednRunsV.Text = "0";
            // 
            // lednHitsV
            // 
            lednHitsV.BackColor = Color.Black;
            lednHitsV.DigitType = LEDTypeEnum.Segments;
            lednHitsV.FontSize = 33;
            lednHitsV.ForeColor = Color.Red;
            lednHitsV.Location = new Point(772, 268);
            lednHitsV.MaxValue = 99L;
            lednHitsV.Name = "lednHitsV";
            lednHitsV.PaddingHoriz = 4;
            lednHitsV.PaddingVertical = 4;
            lednHitsV.Size = new Size(50, 40);
            lednHitsV.Spacing = 7;
            lednHitsV.TabIndex = 86;
            lednHitsV.Text = "0";
            // 
            // lednErrV
            // 
            lednErrV.BackColor = Color.Black;
            lednErrV.DigitType = LEDTypeEnum.Segments;
            lednErrV.FontSize = 33;
            lednErrV.ForeColor = Color.Red;
            lednErrV.Location = new Point(839, 268);
            lednErrV.MaxValue = 19L;
            lednErrV.Name = "lednErrV";
            lednErrV.PaddingHoriz = 4;
            lednErrV.PaddingVertical = 4;
            lednErrV.Size = new Size(36, 40);
            lednErrV.Spacing = 7;
            lednErrV.TabIndex = 87;
            lednErrV.Text = "0";
            // 
            // TableLayoutPanel20
            // 
            TableLayoutPanel20.ColumnCount = 2;
            TableLayoutPanel20.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            TableLayoutPanel20.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            TableLayoutPanel20.Controls.Add(Button13, 0, 0);
            TableLayoutPanel20.Controls.Add(Button14, 1, 0);
            TableLayoutPanel20.Location = new Point(708, 310);
            TableLayoutPanel20.Margin = new Padding(0);
            TableLayoutPanel20.Name = "TableLayoutPanel20";
            TableLayoutPanel20.RowCount = 1;
            TableLayoutPanel20.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            TableLayoutPanel20.Size = new Size(58, 24);
            TableLayoutPanel20.TabIndex = 88;
            // A spare -1/+1 pair with no handler: the runs total is the sum of the innings.
            TableLayoutPanel20.Visible = false;
            // 
            // Button13
            // 
            Button13.BackColor = SystemColors.Control;
            Button13.Dock = DockStyle.Fill;
            Button13.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Button13.Location = new Point(0, 0);
            Button13.Margin = new Padding(1);
            Button13.Name = "Button13";
            Button13.Padding = new Padding(0);
            Button13.TabIndex = 89;
            Button13.Text = "-1";
            Button13.UseMnemonic = false;
            Button13.UseVisualStyleBackColor = false;
            // 
            // Button14
            // 
            Button14.BackColor = SystemColors.Control;
            Button14.Dock = DockStyle.Fill;
            Button14.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Button14.Location = new Point(0, 0);
            Button14.Margin = new Padding(1);
            Button14.Name = "Button14";
            Button14.Padding = new Padding(0);
            Button14.TabIndex = 90;
            Button14.Text = "+1";
            Button14.UseMnemonic = false;
            Button14.UseVisualStyleBackColor = false;
            // 
            // tlpHitsV
            // 
            tlpHitsV.ColumnCount = 2;
            tlpHitsV.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlpHitsV.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlpHitsV.Controls.Add(btnHitsVMinus1, 0, 0);
            tlpHitsV.Controls.Add(btnHitsVPlus1, 1, 0);
            tlpHitsV.Location = new Point(768, 310);
            tlpHitsV.Margin = new Padding(0);
            tlpHitsV.Name = "tlpHitsV";
            tlpHitsV.RowCount = 1;
            tlpHitsV.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpHitsV.Size = new Size(58, 24);
            tlpHitsV.TabIndex = 91;
            // 
            // btnHitsVMinus1
            // 
            btnHitsVMinus1.BackColor = SystemColors.Control;
            btnHitsVMinus1.Dock = DockStyle.Fill;
            btnHitsVMinus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnHitsVMinus1.Location = new Point(0, 0);
            btnHitsVMinus1.Margin = new Padding(1);
            btnHitsVMinus1.Name = "btnHitsVMinus1";
            btnHitsVMinus1.Padding = new Padding(0);
            btnHitsVMinus1.TabIndex = 92;
            btnHitsVMinus1.Text = "-1";
            btnHitsVMinus1.UseMnemonic = false;
            btnHitsVMinus1.UseVisualStyleBackColor = false;
            // 
            // btnHitsVPlus1
            // 
            btnHitsVPlus1.BackColor = SystemColors.Control;
            btnHitsVPlus1.Dock = DockStyle.Fill;
            btnHitsVPlus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnHitsVPlus1.Location = new Point(0, 0);
            btnHitsVPlus1.Margin = new Padding(1);
            btnHitsVPlus1.Name = "btnHitsVPlus1";
            btnHitsVPlus1.Padding = new Padding(0);
            btnHitsVPlus1.TabIndex = 93;
            btnHitsVPlus1.Text = "+1";
            btnHitsVPlus1.UseMnemonic = false;
            btnHitsVPlus1.UseVisualStyleBackColor = false;
            // 
            // tlpErrV
            // 
            tlpErrV.ColumnCount = 2;
            tlpErrV.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlpErrV.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlpErrV.Controls.Add(btnErrVMinus1, 0, 0);
            tlpErrV.Controls.Add(btnErrVPlus1, 1, 0);
            tlpErrV.Location = new Point(828, 310);
            tlpErrV.Margin = new Padding(0);
            tlpErrV.Name = "tlpErrV";
            tlpErrV.RowCount = 1;
            tlpErrV.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpErrV.Size = new Size(58, 24);
            tlpErrV.TabIndex = 94;
            // 
            // btnErrVMinus1
            // 
            btnErrVMinus1.BackColor = SystemColors.Control;
            btnErrVMinus1.Dock = DockStyle.Fill;
            btnErrVMinus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnErrVMinus1.Location = new Point(0, 0);
            btnErrVMinus1.Margin = new Padding(1);
            btnErrVMinus1.Name = "btnErrVMinus1";
            btnErrVMinus1.Padding = new Padding(0);
            btnErrVMinus1.TabIndex = 95;
            btnErrVMinus1.Text = "-1";
            btnErrVMinus1.UseMnemonic = false;
            btnErrVMinus1.UseVisualStyleBackColor = false;
            // 
            // btnErrVPlus1
            // 
            btnErrVPlus1.BackColor = SystemColors.Control;
            btnErrVPlus1.Dock = DockStyle.Fill;
            btnErrVPlus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnErrVPlus1.Location = new Point(0, 0);
            btnErrVPlus1.Margin = new Padding(1);
            btnErrVPlus1.Name = "btnErrVPlus1";
            btnErrVPlus1.Padding = new Padding(0);
            btnErrVPlus1.TabIndex = 96;
            btnErrVPlus1.Text = "+1";
            btnErrVPlus1.UseMnemonic = false;
            btnErrVPlus1.UseVisualStyleBackColor = false;
            // 
            // picTeamLogoHome
            // 
            picTeamLogoHome.Location = new Point(14, 340);
            picTeamLogoHome.Name = "picTeamLogoHome";
            picTeamLogoHome.Size = new Size(40, 40);
            picTeamLogoHome.SizeMode = PictureBoxSizeMode.Zoom;
            picTeamLogoHome.TabIndex = 97;
            picTeamLogoHome.TabStop = false;
            // 
            // lblTeamNameHome
            // 
            lblTeamNameHome.Font = new Font("Microsoft Sans Serif", 18f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblTeamNameHome.ForeColor = Color.White;
            lblTeamNameHome.Location = new Point(56, 340);
            lblTeamNameHome.Name = "lblTeamNameHome";
            lblTeamNameHome.Size = new Size(146, 40);
            lblTeamNameHome.TabIndex = 98;
            lblTeamNameHome.Text = "Home";
            lblTeamNameHome.TextAlign = ContentAlignment.MiddleLeft;
            lblTeamNameHome.UseMnemonic = false;
            // 
            // lednScore1H
            // 
            lednScore1H.BackColor = Color.Black;
            lednScore1H.DigitType = LEDTypeEnum.Segments;
            lednScore1H.FontSize = 33;
            lednScore1H.ForeColor = Color.FromArgb(255, 128, 0);
            lednScore1H.Location = new Point(215, 340);
            lednScore1H.MaxValue = 9L;
            lednScore1H.Name = "lednScore1H";
            lednScore1H.PaddingHoriz = 4;
            lednScore1H.PaddingVertical = 4;
            lednScore1H.Size = new Size(26, 40);
            lednScore1H.Spacing = 7;
            lednScore1H.TabIndex = 99;
            lednScore1H.Text = "0";
            // 
            // tlpScore1H
            // 
            tlpScore1H.ColumnCount = 2;
            tlpScore1H.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlpScore1H.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlpScore1H.Controls.Add(btnScore1HMinus1, 0, 0);
            tlpScore1H.Controls.Add(btnScore1HPlus1, 1, 0);
            tlpScore1H.Location = new Point(204, 382);
            tlpScore1H.Margin = new Padding(0);
            tlpScore1H.Name = "tlpScore1H";
            tlpScore1H.RowCount = 1;
            tlpScore1H.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpScore1H.Size = new Size(48, 24);
            tlpScore1H.TabIndex = 100;
            // 
            // btnScore1HMinus1
            // 
            btnScore1HMinus1.BackColor = SystemColors.Control;
            btnScore1HMinus1.Dock = DockStyle.Fill;
            btnScore1HMinus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnScore1HMinus1.Location = new Point(0, 0);
            btnScore1HMinus1.Margin = new Padding(1);
            btnScore1HMinus1.Name = "btnScore1HMinus1";
            btnScore1HMinus1.Padding = new Padding(0);
            btnScore1HMinus1.TabIndex = 101;
            btnScore1HMinus1.Text = "-1";
            btnScore1HMinus1.UseMnemonic = false;
            btnScore1HMinus1.UseVisualStyleBackColor = false;
            // 
            // btnScore1HPlus1
            // 
            btnScore1HPlus1.BackColor = SystemColors.Control;
            btnScore1HPlus1.Dock = DockStyle.Fill;
            btnScore1HPlus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnScore1HPlus1.Location = new Point(0, 0);
            btnScore1HPlus1.Margin = new Padding(1);
            btnScore1HPlus1.Name = "btnScore1HPlus1";
            btnScore1HPlus1.Padding = new Padding(0);
            btnScore1HPlus1.TabIndex = 102;
            btnScore1HPlus1.Text = "+1";
            btnScore1HPlus1.UseMnemonic = false;
            btnScore1HPlus1.UseVisualStyleBackColor = false;
            // 
            // lednScore2H
            // 
            lednScore2H.BackColor = Color.Black;
            lednScore2H.DigitType = LEDTypeEnum.Segments;
            lednScore2H.FontSize = 33;
            lednScore2H.ForeColor = Color.FromArgb(255, 128, 0);
            lednScore2H.Location = new Point(265, 340);
            lednScore2H.MaxValue = 9L;
            lednScore2H.Name = "lednScore2H";
            lednScore2H.PaddingHoriz = 4;
            lednScore2H.PaddingVertical = 4;
            lednScore2H.Size = new Size(26, 40);
            lednScore2H.Spacing = 7;
            lednScore2H.TabIndex = 103;
            lednScore2H.Text = "0";
            // 
            // tlpScore2H
            // 
            tlpScore2H.ColumnCount = 2;
            tlpScore2H.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlpScore2H.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlpScore2H.Controls.Add(btnScore2HMinus1, 0, 0);
            tlpScore2H.Controls.Add(btnScore2HPlus1, 1, 0);
            tlpScore2H.Location = new Point(254, 382);
            tlpScore2H.Margin = new Padding(0);
            tlpScore2H.Name = "tlpScore2H";
            tlpScore2H.RowCount = 1;
            tlpScore2H.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpScore2H.Size = new Size(48, 24);
            tlpScore2H.TabIndex = 104;
            // 
            // btnScore2HMinus1
            // 
            btnScore2HMinus1.BackColor = SystemColors.Control;
            btnScore2HMinus1.Dock = DockStyle.Fill;
            btnScore2HMinus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnScore2HMinus1.Location = new Point(0, 0);
            btnScore2HMinus1.Margin = new Padding(1);
            btnScore2HMinus1.Name = "btnScore2HMinus1";
            btnScore2HMinus1.Padding = new Padding(0);
            btnScore2HMinus1.TabIndex = 105;
            btnScore2HMinus1.Text = "-1";
            btnScore2HMinus1.UseMnemonic = false;
            btnScore2HMinus1.UseVisualStyleBackColor = false;
            // 
            // btnScore2HPlus1
            // 
            btnScore2HPlus1.BackColor = SystemColors.Control;
            btnScore2HPlus1.Dock = DockStyle.Fill;
            btnScore2HPlus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnScore2HPlus1.Location = new Point(0, 0);
            btnScore2HPlus1.Margin = new Padding(1);
            btnScore2HPlus1.Name = "btnScore2HPlus1";
            btnScore2HPlus1.Padding = new Padding(0);
            btnScore2HPlus1.TabIndex = 106;
            btnScore2HPlus1.Text = "+1";
            btnScore2HPlus1.UseMnemonic = false;
            btnScore2HPlus1.UseVisualStyleBackColor = false;
            // 
            // lednScore3H
            // 
            lednScore3H.BackColor = Color.Black;
            lednScore3H.DigitType = LEDTypeEnum.Segments;
            lednScore3H.FontSize = 33;
            lednScore3H.ForeColor = Color.FromArgb(255, 128, 0);
            lednScore3H.Location = new Point(315, 340);
            lednScore3H.MaxValue = 9L;
            lednScore3H.Name = "lednScore3H";
            lednScore3H.PaddingHoriz = 4;
            lednScore3H.PaddingVertical = 4;
            lednScore3H.Size = new Size(26, 40);
            lednScore3H.Spacing = 7;
            lednScore3H.TabIndex = 107;
            lednScore3H.Text = "0";
            // 
            // tlpScore3H
            // 
            tlpScore3H.ColumnCount = 2;
            tlpScore3H.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlpScore3H.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlpScore3H.Controls.Add(btnScore3HMinus1, 0, 0);
            tlpScore3H.Controls.Add(btnScore3HPlus1, 1, 0);
            tlpScore3H.Location = new Point(304, 382);
            tlpScore3H.Margin = new Padding(0);
            tlpScore3H.Name = "tlpScore3H";
            tlpScore3H.RowCount = 1;
            tlpScore3H.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpScore3H.Size = new Size(48, 24);
            tlpScore3H.TabIndex = 108;
            // 
            // btnScore3HMinus1
            // 
            btnScore3HMinus1.BackColor = SystemColors.Control;
            btnScore3HMinus1.Dock = DockStyle.Fill;
            btnScore3HMinus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnScore3HMinus1.Location = new Point(0, 0);
            btnScore3HMinus1.Margin = new Padding(1);
            btnScore3HMinus1.Name = "btnScore3HMinus1";
            btnScore3HMinus1.Padding = new Padding(0);
            btnScore3HMinus1.TabIndex = 109;
            btnScore3HMinus1.Text = "-1";
            btnScore3HMinus1.UseMnemonic = false;
            btnScore3HMinus1.UseVisualStyleBackColor = false;
            // 
            // btnScore3HPlus1
            // 
            btnScore3HPlus1.BackColor = SystemColors.Control;
            btnScore3HPlus1.Dock = DockStyle.Fill;
            btnScore3HPlus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnScore3HPlus1.Location = new Point(0, 0);
            btnScore3HPlus1.Margin = new Padding(1);
            btnScore3HPlus1.Name = "btnScore3HPlus1";
            btnScore3HPlus1.Padding = new Padding(0);
            btnScore3HPlus1.TabIndex = 110;
            btnScore3HPlus1.Text = "+1";
            btnScore3HPlus1.UseMnemonic = false;
            btnScore3HPlus1.UseVisualStyleBackColor = false;
            // 
            // lednScore4H
            // 
            lednScore4H.BackColor = Color.Black;
            lednScore4H.DigitType = LEDTypeEnum.Segments;
            lednScore4H.FontSize = 33;
            lednScore4H.ForeColor = Color.FromArgb(255, 128, 0);
            lednScore4H.Location = new Point(365, 340);
            lednScore4H.MaxValue = 9L;
            lednScore4H.Name = "lednScore4H";
            lednScore4H.PaddingHoriz = 4;
            lednScore4H.PaddingVertical = 4;
            lednScore4H.Size = new Size(26, 40);
            lednScore4H.Spacing = 7;
            lednScore4H.TabIndex = 111;
            lednScore4H.Text = "0";
            // 
            // tlpScore4H
            // 
            tlpScore4H.ColumnCount = 2;
            tlpScore4H.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlpScore4H.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlpScore4H.Controls.Add(btnScore4HMinus1, 0, 0);
            tlpScore4H.Controls.Add(btnScore4HPlus1, 1, 0);
            tlpScore4H.Location = new Point(354, 382);
            tlpScore4H.Margin = new Padding(0);
            tlpScore4H.Name = "tlpScore4H";
            tlpScore4H.RowCount = 1;
            tlpScore4H.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpScore4H.Size = new Size(48, 24);
            tlpScore4H.TabIndex = 112;
            // 
            // btnScore4HMinus1
            // 
            btnScore4HMinus1.BackColor = SystemColors.Control;
            btnScore4HMinus1.Dock = DockStyle.Fill;
            btnScore4HMinus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnScore4HMinus1.Location = new Point(0, 0);
            btnScore4HMinus1.Margin = new Padding(1);
            btnScore4HMinus1.Name = "btnScore4HMinus1";
            btnScore4HMinus1.Padding = new Padding(0);
            btnScore4HMinus1.TabIndex = 113;
            btnScore4HMinus1.Text = "-1";
            btnScore4HMinus1.UseMnemonic = false;
            btnScore4HMinus1.UseVisualStyleBackColor = false;
            // 
            // btnScore4HPlus1
            // 
            btnScore4HPlus1.BackColor = SystemColors.Control;
            btnScore4HPlus1.Dock = DockStyle.Fill;
            btnScore4HPlus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnScore4HPlus1.Location = new Point(0, 0);
            btnScore4HPlus1.Margin = new Padding(1);
            btnScore4HPlus1.Name = "btnScore4HPlus1";
            btnScore4HPlus1.Padding = new Padding(0);
            btnScore4HPlus1.TabIndex = 114;
            btnScore4HPlus1.Text = "+1";
            btnScore4HPlus1.UseMnemonic = false;
            btnScore4HPlus1.UseVisualStyleBackColor = false;
            // 
            // lednScore5H
            // 
            lednScore5H.BackColor = Color.Black;
            lednScore5H.DigitType = LEDTypeEnum.Segments;
            lednScore5H.FontSize = 33;
            lednScore5H.ForeColor = Color.FromArgb(255, 128, 0);
            lednScore5H.Location = new Point(415, 340);
            lednScore5H.MaxValue = 9L;
            lednScore5H.Name = "lednScore5H";
            lednScore5H.PaddingHoriz = 4;
            lednScore5H.PaddingVertical = 4;
            lednScore5H.Size = new Size(26, 40);
            lednScore5H.Spacing = 7;
            lednScore5H.TabIndex = 115;
            lednScore5H.Text = "0";
            // 
            // tlpScore5H
            // 
            tlpScore5H.ColumnCount = 2;
            tlpScore5H.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlpScore5H.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlpScore5H.Controls.Add(btnScore5HMinus1, 0, 0);
            tlpScore5H.Controls.Add(btnScore5HPlus1, 1, 0);
            tlpScore5H.Location = new Point(404, 382);
            tlpScore5H.Margin = new Padding(0);
            tlpScore5H.Name = "tlpScore5H";
            tlpScore5H.RowCount = 1;
            tlpScore5H.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpScore5H.Size = new Size(48, 24);
            tlpScore5H.TabIndex = 116;
            // 
            // btnScore5HMinus1
            // 
            btnScore5HMinus1.BackColor = SystemColors.Control;
            btnScore5HMinus1.Dock = DockStyle.Fill;
            btnScore5HMinus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnScore5HMinus1.Location = new Point(0, 0);
            btnScore5HMinus1.Margin = new Padding(1);
            btnScore5HMinus1.Name = "btnScore5HMinus1";
            btnScore5HMinus1.Padding = new Padding(0);
            btnScore5HMinus1.TabIndex = 117;
            btnScore5HMinus1.Text = "-1";
            btnScore5HMinus1.UseMnemonic = false;
            btnScore5HMinus1.UseVisualStyleBackColor = false;
            // 
            // btnScore5HPlus1
            // 
            btnScore5HPlus1.BackColor = SystemColors.Control;
            btnScore5HPlus1.Dock = DockStyle.Fill;
            btnScore5HPlus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnScore5HPlus1.Location = new Point(0, 0);
            btnScore5HPlus1.Margin = new Padding(1);
            btnScore5HPlus1.Name = "btnScore5HPlus1";
            btnScore5HPlus1.Padding = new Padding(0);
            btnScore5HPlus1.TabIndex = 118;
            btnScore5HPlus1.Text = "+1";
            btnScore5HPlus1.UseMnemonic = false;
            btnScore5HPlus1.UseVisualStyleBackColor = false;
            // 
            // lednScore6H
            // 
            lednScore6H.BackColor = Color.Black;
            lednScore6H.DigitType = LEDTypeEnum.Segments;
            lednScore6H.FontSize = 33;
            lednScore6H.ForeColor = Color.FromArgb(255, 128, 0);
            lednScore6H.Location = new Point(465, 340);
            lednScore6H.MaxValue = 9L;
            lednScore6H.Name = "lednScore6H";
            lednScore6H.PaddingHoriz = 4;
            lednScore6H.PaddingVertical = 4;
            lednScore6H.Size = new Size(26, 40);
            lednScore6H.Spacing = 7;
            lednScore6H.TabIndex = 119;
            lednScore6H.Text = "0";
            // 
            // tlpScore6H
            // 
            tlpScore6H.ColumnCount = 2;
            tlpScore6H.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlpScore6H.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlpScore6H.Controls.Add(btnScore6HMinus1, 0, 0);
            tlpScore6H.Controls.Add(btnScore6HPlus1, 1, 0);
            tlpScore6H.Location = new Point(454, 382);
            tlpScore6H.Margin = new Padding(0);
            tlpScore6H.Name = "tlpScore6H";
            tlpScore6H.RowCount = 1;
            tlpScore6H.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpScore6H.Size = new Size(48, 24);
            tlpScore6H.TabIndex = 120;
            // 
            // btnScore6HMinus1
            // 
            btnScore6HMinus1.BackColor = SystemColors.Control;
            btnScore6HMinus1.Dock = DockStyle.Fill;
            btnScore6HMinus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnScore6HMinus1.Location = new Point(0, 0);
            btnScore6HMinus1.Margin = new Padding(1);
            btnScore6HMinus1.Name = "btnScore6HMinus1";
            btnScore6HMinus1.Padding = new Padding(0);
            btnScore6HMinus1.TabIndex = 121;
            btnScore6HMinus1.Text = "-1";
            btnScore6HMinus1.UseMnemonic = false;
            btnScore6HMinus1.UseVisualStyleBackColor = false;
            // 
            // btnScore6HPlus1
            // 
            btnScore6HPlus1.BackColor = SystemColors.Control;
            btnScore6HPlus1.Dock = DockStyle.Fill;
            btnScore6HPlus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnScore6HPlus1.Location = new Point(0, 0);
            btnScore6HPlus1.Margin = new Padding(1);
            btnScore6HPlus1.Name = "btnScore6HPlus1";
            btnScore6HPlus1.Padding = new Padding(0);
            btnScore6HPlus1.TabIndex = 122;
            btnScore6HPlus1.Text = "+1";
            btnScore6HPlus1.UseMnemonic = false;
            btnScore6HPlus1.UseVisualStyleBackColor = false;
            // 
            // lednScore7H
            // 
            lednScore7H.BackColor = Color.Black;
            lednScore7H.DigitType = LEDTypeEnum.Segments;
            lednScore7H.FontSize = 33;
            lednScore7H.ForeColor = Color.FromArgb(255, 128, 0);
            lednScore7H.Location = new Point(515, 340);
            lednScore7H.MaxValue = 9L;
            lednScore7H.Name = "lednScore7H";
            lednScore7H.PaddingHoriz = 4;
            lednScore7H.PaddingVertical = 4;
            lednScore7H.Size = new Size(26, 40);
            lednScore7H.Spacing = 7;
            lednScore7H.TabIndex = 123;
            lednScore7H.Text = "0";
            // 
            // tlpScore7H
            // 
            tlpScore7H.ColumnCount = 2;
            tlpScore7H.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlpScore7H.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlpScore7H.Controls.Add(btnScore7HMinus1, 0, 0);
            tlpScore7H.Controls.Add(btnScore7HPlus1, 1, 0);
            tlpScore7H.Location = new Point(504, 382);
            tlpScore7H.Margin = new Padding(0);
            tlpScore7H.Name = "tlpScore7H";
            tlpScore7H.RowCount = 1;
            tlpScore7H.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpScore7H.Size = new Size(48, 24);
            tlpScore7H.TabIndex = 124;
            // 
            // btnScore7HMinus1
            // 
            btnScore7HMinus1.BackColor = SystemColors.Control;
            btnScore7HMinus1.Dock = DockStyle.Fill;
            btnScore7HMinus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnScore7HMinus1.Location = new Point(0, 0);
            btnScore7HMinus1.Margin = new Padding(1);
            btnScore7HMinus1.Name = "btnScore7HMinus1";
            btnScore7HMinus1.Padding = new Padding(0);
            btnScore7HMinus1.TabIndex = 125;
            btnScore7HMinus1.Text = "-1";
            btnScore7HMinus1.UseMnemonic = false;
            btnScore7HMinus1.UseVisualStyleBackColor = false;
            // 
            // btnScore7HPlus1
            // 
            btnScore7HPlus1.BackColor = SystemColors.Control;
            btnScore7HPlus1.Dock = DockStyle.Fill;
            btnScore7HPlus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnScore7HPlus1.Location = new Point(0, 0);
            btnScore7HPlus1.Margin = new Padding(1);
            btnScore7HPlus1.Name = "btnScore7HPlus1";
            btnScore7HPlus1.Padding = new Padding(0);
            btnScore7HPlus1.TabIndex = 126;
            btnScore7HPlus1.Text = "+1";
            btnScore7HPlus1.UseMnemonic = false;
            btnScore7HPlus1.UseVisualStyleBackColor = false;
            // 
            // lednScore8H
            // 
            lednScore8H.BackColor = Color.Black;
            lednScore8H.DigitType = LEDTypeEnum.Segments;
            lednScore8H.FontSize = 33;
            lednScore8H.ForeColor = Color.FromArgb(255, 128, 0);
            lednScore8H.Location = new Point(565, 340);
            lednScore8H.MaxValue = 9L;
            lednScore8H.Name = "lednScore8H";
            lednScore8H.PaddingHoriz = 4;
            lednScore8H.PaddingVertical = 4;
            lednScore8H.Size = new Size(26, 40);
            lednScore8H.Spacing = 7;
            lednScore8H.TabIndex = 127;
            lednScore8H.Text = "0";
            // 
            // tlpScore8H
            // 
            tlpScore8H.ColumnCount = 2;
            tlpScore8H.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlpScore8H.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlpScore8H.Controls.Add(btnScore8HMinus1, 0, 0);
            tlpScore8H.Controls.Add(btnScore8HPlus1, 1, 0);
            tlpScore8H.Location = new Point(554, 382);
            tlpScore8H.Margin = new Padding(0);
            tlpScore8H.Name = "tlpScore8H";
            tlpScore8H.RowCount = 1;
            tlpScore8H.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpScore8H.Size = new Size(48, 24);
            tlpScore8H.TabIndex = 128;
            // 
            // btnScore8HMinus1
            // 
            btnScore8HMinus1.BackColor = SystemColors.Control;
            btnScore8HMinus1.Dock = DockStyle.Fill;
            btnScore8HMinus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnScore8HMinus1.Location = new Point(0, 0);
            btnScore8HMinus1.Margin = new Padding(1);
            btnScore8HMinus1.Name = "btnScore8HMinus1";
            btnScore8HMinus1.Padding = new Padding(0);
            btnScore8HMinus1.TabIndex = 129;
            btnScore8HMinus1.Text = "-1";
            btnScore8HMinus1.UseMnemonic = false;
            btnScore8HMinus1.UseVisualStyleBackColor = false;
            // 
            // btnScore8HPlus1
            // 
            btnScore8HPlus1.BackColor = SystemColors.Control;
            btnScore8HPlus1.Dock = DockStyle.Fill;
            btnScore8HPlus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnScore8HPlus1.Location = new Point(0, 0);
            btnScore8HPlus1.Margin = new Padding(1);
            btnScore8HPlus1.Name = "btnScore8HPlus1";
            btnScore8HPlus1.Padding = new Padding(0);
            btnScore8HPlus1.TabIndex = 130;
            btnScore8HPlus1.Text = "+1";
            btnScore8HPlus1.UseMnemonic = false;
            btnScore8HPlus1.UseVisualStyleBackColor = false;
            // 
            // lednScore9H
            // 
            lednScore9H.BackColor = Color.Black;
            lednScore9H.DigitType = LEDTypeEnum.Segments;
            lednScore9H.FontSize = 33;
            lednScore9H.ForeColor = Color.FromArgb(255, 128, 0);
            lednScore9H.Location = new Point(615, 340);
            lednScore9H.MaxValue = 9L;
            lednScore9H.Name = "lednScore9H";
            lednScore9H.PaddingHoriz = 4;
            lednScore9H.PaddingVertical = 4;
            lednScore9H.Size = new Size(26, 40);
            lednScore9H.Spacing = 7;
            lednScore9H.TabIndex = 131;
            lednScore9H.Text = "0";
            // 
            // tlpScore9H
            // 
            tlpScore9H.ColumnCount = 2;
            tlpScore9H.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlpScore9H.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlpScore9H.Controls.Add(btnScore9HMinus1, 0, 0);
            tlpScore9H.Controls.Add(btnScore9HPlus1, 1, 0);
            tlpScore9H.Location = new Point(604, 382);
            tlpScore9H.Margin = new Padding(0);
            tlpScore9H.Name = "tlpScore9H";
            tlpScore9H.RowCount = 1;
            tlpScore9H.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpScore9H.Size = new Size(48, 24);
            tlpScore9H.TabIndex = 132;
            // 
            // btnScore9HMinus1
            // 
            btnScore9HMinus1.BackColor = SystemColors.Control;
            btnScore9HMinus1.Dock = DockStyle.Fill;
            btnScore9HMinus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnScore9HMinus1.Location = new Point(0, 0);
            btnScore9HMinus1.Margin = new Padding(1);
            btnScore9HMinus1.Name = "btnScore9HMinus1";
            btnScore9HMinus1.Padding = new Padding(0);
            btnScore9HMinus1.TabIndex = 133;
            btnScore9HMinus1.Text = "-1";
            btnScore9HMinus1.UseMnemonic = false;
            btnScore9HMinus1.UseVisualStyleBackColor = false;
            // 
            // btnScore9HPlus1
            // 
            btnScore9HPlus1.BackColor = SystemColors.Control;
            btnScore9HPlus1.Dock = DockStyle.Fill;
            btnScore9HPlus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnScore9HPlus1.Location = new Point(0, 0);
            btnScore9HPlus1.Margin = new Padding(1);
            btnScore9HPlus1.Name = "btnScore9HPlus1";
            btnScore9HPlus1.Padding = new Padding(0);
            btnScore9HPlus1.TabIndex = 134;
            btnScore9HPlus1.Text = "+1";
            btnScore9HPlus1.UseMnemonic = false;
            btnScore9HPlus1.UseVisualStyleBackColor = false;
            // 
            // lednScore10H
            // 
            lednScore10H.BackColor = Color.Black;
            lednScore10H.DigitType = LEDTypeEnum.Segments;
            lednScore10H.FontSize = 33;
            lednScore10H.ForeColor = Color.FromArgb(255, 128, 0);
            lednScore10H.Location = new Point(665, 340);
            lednScore10H.MaxValue = 9L;
            lednScore10H.Name = "lednScore10H";
            lednScore10H.PaddingHoriz = 4;
            lednScore10H.PaddingVertical = 4;
            lednScore10H.Size = new Size(26, 40);
            lednScore10H.Spacing = 7;
            lednScore10H.TabIndex = 135;
            lednScore10H.Text = "0";
            // 
            // tlpScore10H
            // 
            tlpScore10H.ColumnCount = 2;
            tlpScore10H.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlpScore10H.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlpScore10H.Controls.Add(btnScore10HMinus1, 0, 0);
            tlpScore10H.Controls.Add(btnScore10HPlus1, 1, 0);
            tlpScore10H.Location = new Point(654, 382);
            tlpScore10H.Margin = new Padding(0);
            tlpScore10H.Name = "tlpScore10H";
            tlpScore10H.RowCount = 1;
            tlpScore10H.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpScore10H.Size = new Size(48, 24);
            tlpScore10H.TabIndex = 136;
            // 
            // btnScore10HMinus1
            // 
            btnScore10HMinus1.BackColor = SystemColors.Control;
            btnScore10HMinus1.Dock = DockStyle.Fill;
            btnScore10HMinus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnScore10HMinus1.Location = new Point(0, 0);
            btnScore10HMinus1.Margin = new Padding(1);
            btnScore10HMinus1.Name = "btnScore10HMinus1";
            btnScore10HMinus1.Padding = new Padding(0);
            btnScore10HMinus1.TabIndex = 137;
            btnScore10HMinus1.Text = "-1";
            btnScore10HMinus1.UseMnemonic = false;
            btnScore10HMinus1.UseVisualStyleBackColor = false;
            // 
            // btnScore10HPlus1
            // 
            btnScore10HPlus1.BackColor = SystemColors.Control;
            btnScore10HPlus1.Dock = DockStyle.Fill;
            btnScore10HPlus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnScore10HPlus1.Location = new Point(0, 0);
            btnScore10HPlus1.Margin = new Padding(1);
            btnScore10HPlus1.Name = "btnScore10HPlus1";
            btnScore10HPlus1.Padding = new Padding(0);
            btnScore10HPlus1.TabIndex = 138;
            btnScore10HPlus1.Text = "+1";
            btnScore10HPlus1.UseMnemonic = false;
            btnScore10HPlus1.UseVisualStyleBackColor = false;
            // 
            // lednRunsH
            // 
            lednRunsH.BackColor = Color.Black;
            lednRunsH.DigitType = LEDTypeEnum.Segments;
            lednRunsH.FontSize = 33;
            lednRunsH.ForeColor = Color.Red;
            lednRunsH.Location = new Point(712, 340);
            lednRunsH.MaxValue = 99L;
            lednRunsH.Name = "lednRunsH";
            lednRunsH.PaddingHoriz = 4;
            lednRunsH.PaddingVertical = 4;
            lednRunsH.Size = new Size(50, 40);
            lednRunsH.Spacing = 7;
            lednRunsH.TabIndex = 139;
            lednRunsH.Text = "0";
            // 
            // lednHitsH
            // 
            lednHitsH.BackColor = Color.Black;
            lednHitsH.DigitType = LEDTypeEnum.Segments;
            lednHitsH.FontSize = 33;
            lednHitsH.ForeColor = Color.Red;
            lednHitsH.Location = new Point(772, 340);
            lednHitsH.MaxValue = 99L;
            lednHitsH.Name = "lednHitsH";
            lednHitsH.PaddingHoriz = 4;
            lednHitsH.PaddingVertical = 4;
            lednHitsH.Size = new Size(50, 40);
            lednHitsH.Spacing = 7;
            lednHitsH.TabIndex = 140;
            lednHitsH.Text = "0";
            // 
            // lednErrH
            // 
            lednErrH.BackColor = Color.Black;
            lednErrH.DigitType = LEDTypeEnum.Segments;
            lednErrH.FontSize = 33;
            lednErrH.ForeColor = Color.Red;
            lednErrH.Location = new Point(839, 340);
            lednErrH.MaxValue = 19L;
            lednErrH.Name = "lednErrH";
            lednErrH.PaddingHoriz = 4;
            lednErrH.PaddingVertical = 4;
            lednErrH.Size = new Size(36, 40);
            lednErrH.Spacing = 7;
            lednErrH.TabIndex = 141;
            lednErrH.Text = "0";
            // 
            // tlpHitsH
            // 
            tlpHitsH.ColumnCount = 2;
            tlpHitsH.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlpHitsH.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlpHitsH.Controls.Add(btnHitsHMinus1, 0, 0);
            tlpHitsH.Controls.Add(btnHitsHPlus1, 1, 0);
            tlpHitsH.Location = new Point(768, 382);
            tlpHitsH.Margin = new Padding(0);
            tlpHitsH.Name = "tlpHitsH";
            tlpHitsH.RowCount = 1;
            tlpHitsH.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpHitsH.Size = new Size(58, 24);
            tlpHitsH.TabIndex = 142;
            // 
            // btnHitsHMinus1
            // 
            btnHitsHMinus1.BackColor = SystemColors.Control;
            btnHitsHMinus1.Dock = DockStyle.Fill;
            btnHitsHMinus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnHitsHMinus1.Location = new Point(0, 0);
            btnHitsHMinus1.Margin = new Padding(1);
            btnHitsHMinus1.Name = "btnHitsHMinus1";
            btnHitsHMinus1.Padding = new Padding(0);
            btnHitsHMinus1.TabIndex = 143;
            btnHitsHMinus1.Text = "-1";
            btnHitsHMinus1.UseMnemonic = false;
            btnHitsHMinus1.UseVisualStyleBackColor = false;
            // 
            // btnHitsHPlus1
            // 
            btnHitsHPlus1.BackColor = SystemColors.Control;
            btnHitsHPlus1.Dock = DockStyle.Fill;
            btnHitsHPlus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnHitsHPlus1.Location = new Point(0, 0);
            btnHitsHPlus1.Margin = new Padding(1);
            btnHitsHPlus1.Name = "btnHitsHPlus1";
            btnHitsHPlus1.Padding = new Padding(0);
            btnHitsHPlus1.TabIndex = 144;
            btnHitsHPlus1.Text = "+1";
            btnHitsHPlus1.UseMnemonic = false;
            btnHitsHPlus1.UseVisualStyleBackColor = false;
            // 
            // tlpErrH
            // 
            tlpErrH.ColumnCount = 2;
            tlpErrH.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlpErrH.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlpErrH.Controls.Add(btnErrHMinus1, 0, 0);
            tlpErrH.Controls.Add(btnErrHPlus1, 1, 0);
            tlpErrH.Location = new Point(828, 382);
            tlpErrH.Margin = new Padding(0);
            tlpErrH.Name = "tlpErrH";
            tlpErrH.RowCount = 1;
            tlpErrH.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpErrH.Size = new Size(58, 24);
            tlpErrH.TabIndex = 145;
            // 
            // btnErrHMinus1
            // 
            btnErrHMinus1.BackColor = SystemColors.Control;
            btnErrHMinus1.Dock = DockStyle.Fill;
            btnErrHMinus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnErrHMinus1.Location = new Point(0, 0);
            btnErrHMinus1.Margin = new Padding(1);
            btnErrHMinus1.Name = "btnErrHMinus1";
            btnErrHMinus1.Padding = new Padding(0);
            btnErrHMinus1.TabIndex = 146;
            btnErrHMinus1.Text = "-1";
            btnErrHMinus1.UseMnemonic = false;
            btnErrHMinus1.UseVisualStyleBackColor = false;
            // 
            // btnErrHPlus1
            // 
            btnErrHPlus1.BackColor = SystemColors.Control;
            btnErrHPlus1.Dock = DockStyle.Fill;
            btnErrHPlus1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnErrHPlus1.Location = new Point(0, 0);
            btnErrHPlus1.Margin = new Padding(1);
            btnErrHPlus1.Name = "btnErrHPlus1";
            btnErrHPlus1.Padding = new Padding(0);
            btnErrHPlus1.TabIndex = 147;
            btnErrHPlus1.Text = "+1";
            btnErrHPlus1.UseMnemonic = false;
            btnErrHPlus1.UseVisualStyleBackColor = false;
            // 
            // TableLayoutPanel7
            // 
            TableLayoutPanel7.ColumnCount = 9;
            TableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 11.11111f));
            TableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 11.11111f));
            TableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 11.11111f));
            TableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 11.11111f));
            TableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 11.11111f));
            TableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 11.11111f));
            TableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 11.11111f));
            TableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 11.11111f));
            TableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 11.11111f));
            TableLayoutPanel7.Controls.Add(btnNewGame, 0, 0);
            TableLayoutPanel7.Controls.Add(btnNewBatter, 1, 0);
            TableLayoutPanel7.Controls.Add(btnNextHalfInning, 2, 0);
            TableLayoutPanel7.Controls.Add(btnNewPitcher, 3, 0);
            TableLayoutPanel7.Controls.Add(btnBuzzer, 4, 0);
            TableLayoutPanel7.Controls.Add(btnHorn, 5, 0);
            TableLayoutPanel7.Controls.Add(btnOption, 6, 0);
            TableLayoutPanel7.Controls.Add(btnHelp, 7, 0);
            TableLayoutPanel7.Controls.Add(btnExit, 8, 0);
            TableLayoutPanel7.Location = new Point(6, 420);
            TableLayoutPanel7.Margin = new Padding(0);
            TableLayoutPanel7.Name = "TableLayoutPanel7";
            TableLayoutPanel7.RowCount = 1;
            TableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            TableLayoutPanel7.Size = new Size(888, 36);
            TableLayoutPanel7.TabIndex = 148;
            // 
            // btnNewGame
            // 
            btnNewGame.BackColor = SystemColors.Control;
            btnNewGame.Dock = DockStyle.Fill;
            btnNewGame.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnNewGame.Location = new Point(0, 0);
            btnNewGame.Margin = new Padding(1);
            btnNewGame.Name = "btnNewGame";
            btnNewGame.Padding = new Padding(0);
            btnNewGame.TabIndex = 149;
            btnNewGame.Text = "New Game";
            btnNewGame.UseMnemonic = false;
            btnNewGame.UseVisualStyleBackColor = false;
            // 
            // btnNewBatter
            // 
            btnNewBatter.BackColor = SystemColors.Control;
            btnNewBatter.Dock = DockStyle.Fill;
            btnNewBatter.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnNewBatter.Location = new Point(0, 0);
            btnNewBatter.Margin = new Padding(1);
            btnNewBatter.Name = "btnNewBatter";
            btnNewBatter.Padding = new Padding(0);
            btnNewBatter.TabIndex = 150;
            btnNewBatter.Text = "New Batter";
            btnNewBatter.UseMnemonic = false;
            btnNewBatter.UseVisualStyleBackColor = false;
            // 
            // btnNextHalfInning
            // 
            btnNextHalfInning.BackColor = SystemColors.Control;
            btnNextHalfInning.Dock = DockStyle.Fill;
            btnNextHalfInning.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnNextHalfInning.Location = new Point(0, 0);
            btnNextHalfInning.Margin = new Padding(1);
            btnNextHalfInning.Name = "btnNextHalfInning";
            btnNextHalfInning.Padding = new Padding(0);
            btnNextHalfInning.TabIndex = 151;
            btnNextHalfInning.Text = "Next Half Inning";
            btnNextHalfInning.UseMnemonic = false;
            btnNextHalfInning.UseVisualStyleBackColor = false;
            // 
            // btnNewPitcher
            // 
            btnNewPitcher.BackColor = SystemColors.Control;
            btnNewPitcher.Dock = DockStyle.Fill;
            btnNewPitcher.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnNewPitcher.Location = new Point(0, 0);
            btnNewPitcher.Margin = new Padding(1);
            btnNewPitcher.Name = "btnNewPitcher";
            btnNewPitcher.Padding = new Padding(0);
            btnNewPitcher.TabIndex = 152;
            btnNewPitcher.Text = "New Pitcher";
            btnNewPitcher.UseMnemonic = false;
            btnNewPitcher.UseVisualStyleBackColor = false;
            // 
            // btnBuzzer
            // 
            btnBuzzer.BackColor = SystemColors.Control;
            btnBuzzer.Dock = DockStyle.Fill;
            btnBuzzer.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnBuzzer.Location = new Point(0, 0);
            btnBuzzer.Margin = new Padding(1);
            btnBuzzer.Name = "btnBuzzer";
            btnBuzzer.Padding = new Padding(0);
            btnBuzzer.TabIndex = 153;
            btnBuzzer.Text = "Sound Buzzer";
            btnBuzzer.UseMnemonic = false;
            btnBuzzer.UseVisualStyleBackColor = false;
            // 
            // btnHorn
            // 
            btnHorn.BackColor = SystemColors.Control;
            btnHorn.Dock = DockStyle.Fill;
            btnHorn.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnHorn.Location = new Point(0, 0);
            btnHorn.Margin = new Padding(1);
            btnHorn.Name = "btnHorn";
            btnHorn.Padding = new Padding(0);
            btnHorn.TabIndex = 154;
            btnHorn.Text = "Sound Horn";
            btnHorn.UseMnemonic = false;
            btnHorn.UseVisualStyleBackColor = false;
            // 
            // btnOption
            // 
            btnOption.BackColor = SystemColors.Control;
            btnOption.Dock = DockStyle.Fill;
            btnOption.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnOption.Location = new Point(0, 0);
            btnOption.Margin = new Padding(1);
            btnOption.Name = "btnOption";
            btnOption.Padding = new Padding(0);
            btnOption.TabIndex = 155;
            btnOption.Text = "Options";
            btnOption.UseMnemonic = false;
            btnOption.UseVisualStyleBackColor = false;
            // 
            // btnHelp
            // 
            btnHelp.BackColor = SystemColors.Control;
            btnHelp.Dock = DockStyle.Fill;
            btnHelp.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnHelp.Location = new Point(0, 0);
            btnHelp.Margin = new Padding(1);
            btnHelp.Name = "btnHelp";
            btnHelp.Padding = new Padding(0);
            btnHelp.TabIndex = 156;
            btnHelp.Text = "Help";
            btnHelp.UseMnemonic = false;
            btnHelp.UseVisualStyleBackColor = false;
            // 
            // btnExit
            // 
            btnExit.BackColor = SystemColors.Control;
            btnExit.Dock = DockStyle.Fill;
            btnExit.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnExit.Location = new Point(0, 0);
            btnExit.Margin = new Padding(1);
            btnExit.Name = "btnExit";
            btnExit.Padding = new Padding(0);
            btnExit.TabIndex = 157;
            btnExit.Text = "Exit";
            btnExit.UseMnemonic = false;
            btnExit.UseVisualStyleBackColor = false;
            // 
            // lblCreatedBy
            // 
            lblCreatedBy.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblCreatedBy.ForeColor = Color.White;
            lblCreatedBy.Location = new Point(6, 460);
            lblCreatedBy.Name = "lblCreatedBy";
            lblCreatedBy.Size = new Size(888, 22);
            lblCreatedBy.TabIndex = 158;
            lblCreatedBy.Text = "www.vendor-site.example";
            lblCreatedBy.TextAlign = ContentAlignment.MiddleCenter;
            lblCreatedBy.UseMnemonic = false;
            // 
            // MyHighlight
            // 
            MyHighlight.BackColor = Color.FromArgb(255, 128, 0);
            MyHighlight.HideHighlight = false;
            MyHighlight.Location = new Point(14, 420);
            MyHighlight.Name = "MyHighlight";
            MyHighlight.Size = new Size(60, 24);
            MyHighlight.TabIndex = 159;
            MyHighlight.TabStop = false;
            MyHighlight.Thickness = 0L;
            MyHighlight.ThicknessProportion = 1f;
            // 
            // tmrClocks
            // 
            tmrClocks.Interval = 50;
            // 
            // tmrReg
            // 
            tmrReg.Interval = 240000;
            // 
            // ShapeContainer1
            // 
            ShapeContainer1.Location = new Point(0, 0);
            ShapeContainer1.Margin = new Padding(0);
            ShapeContainer1.Name = "ShapeContainer1";
            ShapeContainer1.Shapes.AddRange(new Shape[] { shpOuter });
            ShapeContainer1.Size = new Size(900, 488);
            ShapeContainer1.TabIndex = 160;
            ShapeContainer1.TabStop = false;
            // 
            // shpOuter
            // 
            shpOuter.BorderColor = Color.White;
            shpOuter.BorderWidth = 5;
            shpOuter.Location = new Point(6, 46);
            shpOuter.Name = "shpOuter";
            shpOuter.SelectionColor = Color.Transparent;
            shpOuter.Size = new Size(888, 368);
            // 
            // frmController
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(64, 64, 64);
            this.ClientSize = new Size(900, 488);
            this.Controls.Add(lblTitle);
            this.Controls.Add(lblPitchTeam);
            this.Controls.Add(lblPitchCount);
            this.Controls.Add(lednPitchCountAtBat);
            this.Controls.Add(TableLayoutPanel5);
            this.Controls.Add(nudPitchCountAtBat);
            this.Controls.Add(lblBall);
            this.Controls.Add(lednBall);
            this.Controls.Add(TableLayoutPanel9);
            this.Controls.Add(lblStrike);
            this.Controls.Add(lednStrike);
            this.Controls.Add(TableLayoutPanel11);
            this.Controls.Add(lblOut);
            this.Controls.Add(lednOut);
            this.Controls.Add(TableLayoutPanel13);
            this.Controls.Add(pnlScoreboard);
            this.Controls.Add(tlpBases);
            this.Controls.Add(lblInning1);
            this.Controls.Add(lblInning2);
            this.Controls.Add(lblInning3);
            this.Controls.Add(lblInning4);
            this.Controls.Add(lblInning5);
            this.Controls.Add(lblInning6);
            this.Controls.Add(lblInning7);
            this.Controls.Add(lblInning8);
            this.Controls.Add(lblInning9);
            this.Controls.Add(lblInning10);
            this.Controls.Add(lblRuns);
            this.Controls.Add(lblHits);
            this.Controls.Add(lblErr);
            this.Controls.Add(picTeamLogoVisitor);
            this.Controls.Add(lblTeamNameVisitor);
            this.Controls.Add(lednScore1V);
            this.Controls.Add(tlpScore1V);
            this.Controls.Add(lednScore2V);
            this.Controls.Add(tlpScore2V);
            this.Controls.Add(lednScore3V);
            this.Controls.Add(tlpScore3V);
            this.Controls.Add(lednScore4V);
            this.Controls.Add(tlpScore4V);
            this.Controls.Add(lednScore5V);
            this.Controls.Add(tlpScore5V);
            this.Controls.Add(lednScore6V);
            this.Controls.Add(tlpScore6V);
            this.Controls.Add(lednScore7V);
            this.Controls.Add(tlpScore7V);
            this.Controls.Add(lednScore8V);
            this.Controls.Add(tlpScore8V);
            this.Controls.Add(lednScore9V);
            this.Controls.Add(tlpScore9V);
            this.Controls.Add(lednScore10V);
            this.Controls.Add(tlpScore10V);
            this.Controls.Add(lednRunsV);
            this.Controls.Add(lednHitsV);
            this.Controls.Add(lednErrV);
            this.Controls.Add(TableLayoutPanel20);
            this.Controls.Add(tlpHitsV);
            this.Controls.Add(tlpErrV);
            this.Controls.Add(picTeamLogoHome);
            this.Controls.Add(lblTeamNameHome);
            this.Controls.Add(lednScore1H);
            this.Controls.Add(tlpScore1H);
            this.Controls.Add(lednScore2H);
            this.Controls.Add(tlpScore2H);
            this.Controls.Add(lednScore3H);
            this.Controls.Add(tlpScore3H);
            this.Controls.Add(lednScore4H);
            this.Controls.Add(tlpScore4H);
            this.Controls.Add(lednScore5H);
            this.Controls.Add(tlpScore5H);
            this.Controls.Add(lednScore6H);
            this.Controls.Add(tlpScore6H);
            this.Controls.Add(lednScore7H);
            this.Controls.Add(tlpScore7H);
            this.Controls.Add(lednScore8H);
            this.Controls.Add(tlpScore8H);
            this.Controls.Add(lednScore9H);
            this.Controls.Add(tlpScore9H);
            this.Controls.Add(lednScore10H);
            this.Controls.Add(tlpScore10H);
            this.Controls.Add(lednRunsH);
            this.Controls.Add(lednHitsH);
            this.Controls.Add(lednErrH);
            this.Controls.Add(tlpHitsH);
            this.Controls.Add(tlpErrH);
            this.Controls.Add(TableLayoutPanel7);
            this.Controls.Add(lblCreatedBy);
            this.Controls.Add(MyHighlight);
            this.Controls.Add(ShapeContainer1);
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.Name = "frmController";
            this.Text = "Control Screen - Baseball Scoreboard Pro";
            ((ISupportInitialize)nudPitchCountAtBat).EndInit();
            ((ISupportInitialize)picTeamLogoHome).EndInit();
            ((ISupportInitialize)picTeamLogoVisitor).EndInit();
            TableLayoutPanel5.ResumeLayout(false);
            TableLayoutPanel9.ResumeLayout(false);
            TableLayoutPanel11.ResumeLayout(false);
            TableLayoutPanel13.ResumeLayout(false);
            pnlScoreboard.ResumeLayout(false);
            pnlField.ResumeLayout(false);
            tlpBases.ResumeLayout(false);
            tlpScore1V.ResumeLayout(false);
            tlpScore2V.ResumeLayout(false);
            tlpScore3V.ResumeLayout(false);
            tlpScore4V.ResumeLayout(false);
            tlpScore5V.ResumeLayout(false);
            tlpScore6V.ResumeLayout(false);
            tlpScore7V.ResumeLayout(false);
            tlpScore8V.ResumeLayout(false);
            tlpScore9V.ResumeLayout(false);
            tlpScore10V.ResumeLayout(false);
            TableLayoutPanel20.ResumeLayout(false);
            tlpHitsV.ResumeLayout(false);
            tlpErrV.ResumeLayout(false);
            tlpScore1H.ResumeLayout(false);
            tlpScore2H.ResumeLayout(false);
            tlpScore3H.ResumeLayout(false);
            tlpScore4H.ResumeLayout(false);
            tlpScore5H.ResumeLayout(false);
            tlpScore6H.ResumeLayout(false);
            tlpScore7H.ResumeLayout(false);
            tlpScore8H.ResumeLayout(false);
            tlpScore9H.ResumeLayout(false);
            tlpScore10H.ResumeLayout(false);
            tlpHitsH.ResumeLayout(false);
            tlpErrH.ResumeLayout(false);
            TableLayoutPanel7.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
