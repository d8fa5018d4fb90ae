using System;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

using System.Drawing;
using System.Windows.Forms;


namespace Baseball_Scoreboard_Pro
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    internal partial class frmOptions : System.Windows.Forms.Form
    {

        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOptions));
            TabControl1 = new System.Windows.Forms.TabControl();
            TabPage1 = new System.Windows.Forms.TabPage();
            ksNewPitcher = new GALRARIX.Options.KeySelect();
            ksNewInning = new GALRARIX.Options.KeySelect();
            ksNewBatter = new GALRARIX.Options.KeySelect();
            ksHorn = new GALRARIX.Options.KeySelect();
            ksBuzzer = new GALRARIX.Options.KeySelect();
            ksOutPlus1 = new GALRARIX.Options.KeySelect();
            ksPitchCountPlus1 = new GALRARIX.Options.KeySelect();
            ksBallPlus1 = new GALRARIX.Options.KeySelect();
            ksStrikePlus1 = new GALRARIX.Options.KeySelect();
            btnPrintForm = new System.Windows.Forms.Button();
            ksClearValue = new GALRARIX.Options.KeySelect();
            btnResetKeys = new System.Windows.Forms.Button();
            ksNewGame = new GALRARIX.Options.KeySelect();
            Label1 = new System.Windows.Forms.Label();
            TabPage2 = new System.Windows.Forms.TabPage();
            csBasesLit = new GALRARIX.Options.ColorSelect();
            csInningStats = new GALRARIX.Options.ColorSelect();
            csTeamNameHome = new GALRARIX.Options.ColorSelect();
            btnResetColors = new System.Windows.Forms.Button();
            csText = new GALRARIX.Options.ColorSelect();
            csTeamNameVisitor = new GALRARIX.Options.ColorSelect();
            csScores = new GALRARIX.Options.ColorSelect();
            csNumberBackground = new GALRARIX.Options.ColorSelect();
            Label2 = new System.Windows.Forms.Label();
            udSelectedThickness = new System.Windows.Forms.NumericUpDown();
            csSelectedElement = new GALRARIX.Options.ColorSelect();
            csFormBackground = new GALRARIX.Options.ColorSelect();
            TabPage3 = new System.Windows.Forms.TabPage();
            psTeamLogoVisitor = new GALRARIX.Options.PictureSelect();
            psTeamLogoHome = new GALRARIX.Options.PictureSelect();
            tsTeamNameVisitor = new GALRARIX.Options.TextSelect();
            tsTeamNameHome = new GALRARIX.Options.TextSelect();
            TabPage4 = new System.Windows.Forms.TabPage();
            ssHorn = new GALRARIX.Options.SoundSelect();
            ssBuzzer = new GALRARIX.Options.SoundSelect();
            TabPage6 = new System.Windows.Forms.TabPage();
            tsVisitor = new GALRARIX.Options.TextSelect();
            tsHome = new GALRARIX.Options.TextSelect();
            btnResetAllText = new System.Windows.Forms.Button();
            tsErr = new GALRARIX.Options.TextSelect();
            tsHits = new GALRARIX.Options.TextSelect();
            tsRuns = new GALRARIX.Options.TextSelect();
            tsInnings = new GALRARIX.Options.TextSelect();
            tsField = new GALRARIX.Options.TextSelect();
            tsOut = new GALRARIX.Options.TextSelect();
            tsStrike = new GALRARIX.Options.TextSelect();
            tsBall = new GALRARIX.Options.TextSelect();
            tsPitchCount = new GALRARIX.Options.TextSelect();
            tsAtBat = new GALRARIX.Options.TextSelect();
            TabPage5 = new System.Windows.Forms.TabPage();
            chkSaveWindowState = new System.Windows.Forms.CheckBox();
            grpShow2 = new System.Windows.Forms.GroupBox();
            rdbShow2ScoreboardPic = new System.Windows.Forms.RadioButton();
            rdbShow2Field = new System.Windows.Forms.RadioButton();
            grpShow1 = new System.Windows.Forms.GroupBox();
            rdbShow1AtBat = new System.Windows.Forms.RadioButton();
            rdbShow1PitchCount = new System.Windows.Forms.RadioButton();
            psScoreboard = new GALRARIX.Options.PictureSelect();
            chkShowControlScreen = new System.Windows.Forms.CheckBox();
            dsDigitType = new GALRARIX.Options.DigitTypeSelect();
            tsTitle = new GALRARIX.Options.TextSelect();
            TabPage7 = new System.Windows.Forms.TabPage();
            roRemote = new GALRARIX.HttpRemote.RemoteOptions();
            btnOk = new System.Windows.Forms.Button();
            btnCancel = new System.Windows.Forms.Button();
            PrintForm1 = new Microsoft.VisualBasic.PowerPacks.Printing.PrintForm(components);
            PrintDialog1 = new System.Windows.Forms.PrintDialog();
            TabControl1.SuspendLayout();
            TabPage1.SuspendLayout();
            TabPage2.SuspendLayout();
            (( System.ComponentModel.ISupportInitialize)udSelectedThickness).BeginInit();
            TabPage3.SuspendLayout();
            TabPage4.SuspendLayout();
            TabPage6.SuspendLayout();
            TabPage5.SuspendLayout();
            grpShow2.SuspendLayout();
            grpShow1.SuspendLayout();
            TabPage7.SuspendLayout();
            SuspendLayout();
            // 
            // TabControl1
            // 
            TabControl1.Controls.Add(TabPage1);
            TabControl1.Controls.Add(TabPage2);
            TabControl1.Controls.Add(TabPage3);
            TabControl1.Controls.Add(TabPage4);
            TabControl1.Controls.Add(TabPage6);
            TabControl1.Controls.Add(TabPage5);
            TabControl1.Controls.Add(TabPage7);
            TabControl1.Location = new System.Drawing.Point(12, 12);
            TabControl1.Name = "TabControl1";
            TabControl1.SelectedIndex = 0;
            TabControl1.Size = new System.Drawing.Size(614, 334);
            TabControl1.TabIndex = 0;
            // 
            // TabPage1
            // 
            TabPage1.Controls.Add(ksNewPitcher);
            TabPage1.Controls.Add(ksNewInning);
            TabPage1.Controls.Add(ksNewBatter);
            TabPage1.Controls.Add(ksHorn);
            TabPage1.Controls.Add(ksBuzzer);
            TabPage1.Controls.Add(ksOutPlus1);
            TabPage1.Controls.Add(ksPitchCountPlus1);
            TabPage1.Controls.Add(ksBallPlus1);
            TabPage1.Controls.Add(ksStrikePlus1);
            TabPage1.Controls.Add(btnPrintForm);
            TabPage1.Controls.Add(ksClearValue);
            TabPage1.Controls.Add(btnResetKeys);
            TabPage1.Controls.Add(ksNewGame);
            TabPage1.Controls.Add(Label1);
            TabPage1.Location = new System.Drawing.Point(4, 22);
            TabPage1.Name = "TabPage1";
            TabPage1.Padding = new System.Windows.Forms.Padding(3);
            TabPage1.Size = new System.Drawing.Size(606, 308);
            TabPage1.TabIndex = 0;
            TabPage1.Text = "Key Settings";
            TabPage1.UseVisualStyleBackColor = true;
            // 
            // ksNewPitcher
            // 
            ksNewPitcher.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            ksNewPitcher.BackColor = System.Drawing.Color.Transparent;
            ksNewPitcher.BackColorActive = System.Drawing.Color.Yellow;
            ksNewPitcher.BoxWidth = 100L;
            ksNewPitcher.KeyCode = System.Windows.Forms.Keys.None;
            ksNewPitcher.KeyLabel = "New pitcher:";
            ksNewPitcher.KeyName = "New Pitcher";
            ksNewPitcher.LabelWidth = 150L;
            ksNewPitcher.Location = new System.Drawing.Point(21, 127);
            ksNewPitcher.Name = "ksNewPitcher";
            ksNewPitcher.Size = new System.Drawing.Size(250, 20);
            ksNewPitcher.TabIndex = 31;
            // 
            // ksNewInning
            // 
            ksNewInning.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            ksNewInning.BackColor = System.Drawing.Color.Transparent;
            ksNewInning.BackColorActive = System.Drawing.Color.Yellow;
            ksNewInning.BoxWidth = 100L;
            ksNewInning.KeyCode = System.Windows.Forms.Keys.None;
            ksNewInning.KeyLabel = "New half inning:";
            ksNewInning.KeyName = "New Half Inning";
            ksNewInning.LabelWidth = 150L;
            ksNewInning.Location = new System.Drawing.Point(323, 101);
            ksNewInning.Name = "ksNewInning";
            ksNewInning.Size = new System.Drawing.Size(250, 20);
            ksNewInning.TabIndex = 30;
            // 
            // ksNewBatter
            // 
            ksNewBatter.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            ksNewBatter.BackColor = System.Drawing.Color.Transparent;
            ksNewBatter.BackColorActive = System.Drawing.Color.Yellow;
            ksNewBatter.BoxWidth = 100L;
            ksNewBatter.KeyCode = System.Windows.Forms.Keys.None;
            ksNewBatter.KeyLabel = "New batter:";
            ksNewBatter.KeyName = "New Batter";
            ksNewBatter.LabelWidth = 150L;
            ksNewBatter.Location = new System.Drawing.Point(21, 101);
            ksNewBatter.Name = "ksNewBatter";
            ksNewBatter.Size = new System.Drawing.Size(250, 20);
            ksNewBatter.TabIndex = 29;
            // 
            // ksHorn
            // 
            ksHorn.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            ksHorn.BackColor = System.Drawing.Color.Transparent;
            ksHorn.BackColorActive = System.Drawing.Color.Yellow;
            ksHorn.BoxWidth = 100L;
            ksHorn.KeyCode = System.Windows.Forms.Keys.None;
            ksHorn.KeyLabel = "Horn sound:";
            ksHorn.KeyName = "Horn Sound";
            ksHorn.LabelWidth = 150L;
            ksHorn.Location = new System.Drawing.Point(323, 207);
            ksHorn.Name = "ksHorn";
            ksHorn.Size = new System.Drawing.Size(250, 20);
            ksHorn.TabIndex = 28;
            // 
            // ksBuzzer
            // 
            ksBuzzer.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            ksBuzzer.BackColor = System.Drawing.Color.Transparent;
            ksBuzzer.BackColorActive = System.Drawing.Color.Yellow;
            ksBuzzer.BoxWidth = 100L;
            ksBuzzer.KeyCode = System.Windows.Forms.Keys.None;
            ksBuzzer.KeyLabel = "Buzzer sound:";
            ksBuzzer.KeyName = "Buzzer Sound";
            ksBuzzer.LabelWidth = 150L;
            ksBuzzer.Location = new System.Drawing.Point(21, 207);
            ksBuzzer.Name = "ksBuzzer";
            ksBuzzer.Size = new System.Drawing.Size(250, 20);
            ksBuzzer.TabIndex = 27;
            // 
            // ksOutPlus1
            // 
            ksOutPlus1.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            ksOutPlus1.BackColor = System.Drawing.Color.Transparent;
            ksOutPlus1.BackColorActive = System.Drawing.Color.Yellow;
            ksOutPlus1.BoxWidth = 100L;
            ksOutPlus1.KeyCode = System.Windows.Forms.Keys.None;
            ksOutPlus1.KeyLabel = "Out count +1:";
            ksOutPlus1.KeyName = "Out Count +1";
            ksOutPlus1.LabelWidth = 150L;
            ksOutPlus1.Location = new System.Drawing.Point(323, 49);
            ksOutPlus1.Name = "ksOutPlus1";
            ksOutPlus1.Size = new System.Drawing.Size(250, 20);
            ksOutPlus1.TabIndex = 26;
            // 
            // ksPitchCountPlus1
            // 
            ksPitchCountPlus1.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            ksPitchCountPlus1.BackColor = System.Drawing.Color.Transparent;
            ksPitchCountPlus1.BackColorActive = System.Drawing.Color.Yellow;
            ksPitchCountPlus1.BoxWidth = 100L;
            ksPitchCountPlus1.KeyCode = System.Windows.Forms.Keys.None;
            ksPitchCountPlus1.KeyLabel = "Pitch count +1:";
            ksPitchCountPlus1.KeyName = "Pitch Count +1";
            ksPitchCountPlus1.LabelWidth = 150L;
            ksPitchCountPlus1.Location = new System.Drawing.Point(323, 75);
            ksPitchCountPlus1.Name = "ksPitchCountPlus1";
            ksPitchCountPlus1.Size = new System.Drawing.Size(250, 20);
            ksPitchCountPlus1.TabIndex = 25;
            // 
            // ksBallPlus1
            // 
            ksBallPlus1.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            ksBallPlus1.BackColor = System.Drawing.Color.Transparent;
            ksBallPlus1.BackColorActive = System.Drawing.Color.Yellow;
            ksBallPlus1.BoxWidth = 100L;
            ksBallPlus1.KeyCode = System.Windows.Forms.Keys.None;
            ksBallPlus1.KeyLabel = "Ball count +1:";
            ksBallPlus1.KeyName = "Ball Count +1";
            ksBallPlus1.LabelWidth = 150L;
            ksBallPlus1.Location = new System.Drawing.Point(21, 49);
            ksBallPlus1.Name = "ksBallPlus1";
            ksBallPlus1.Size = new System.Drawing.Size(250, 20);
            ksBallPlus1.TabIndex = 24;
            // 
            // ksStrikePlus1
            // 
            ksStrikePlus1.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            ksStrikePlus1.BackColor = System.Drawing.Color.Transparent;
            ksStrikePlus1.BackColorActive = System.Drawing.Color.Yellow;
            ksStrikePlus1.BoxWidth = 100L;
            ksStrikePlus1.KeyCode = System.Windows.Forms.Keys.None;
            ksStrikePlus1.KeyLabel = "Strike count +1:";
            ksStrikePlus1.KeyName = "Strike Count +1";
            ksStrikePlus1.LabelWidth = 150L;
            ksStrikePlus1.Location = new System.Drawing.Point(21, 75);
            ksStrikePlus1.Name = "ksStrikePlus1";
            ksStrikePlus1.Size = new System.Drawing.Size(250, 20);
            ksStrikePlus1.TabIndex = 23;
            // 
            // btnPrintForm
            // 
            btnPrintForm.Location = new System.Drawing.Point(21, 263);
            btnPrintForm.Name = "btnPrintForm";
            btnPrintForm.Size = new System.Drawing.Size(75, 23);
            btnPrintForm.TabIndex = 22;
            btnPrintForm.Text = "Print Keys";
            btnPrintForm.UseVisualStyleBackColor = true;
            // 
            // ksClearValue
            // 
            ksClearValue.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            ksClearValue.BackColor = System.Drawing.Color.Transparent;
            ksClearValue.BackColorActive = System.Drawing.Color.Yellow;
            ksClearValue.BoxWidth = 100L;
            ksClearValue.KeyCode = System.Windows.Forms.Keys.None;
            ksClearValue.KeyLabel = "Clear value:";
            ksClearValue.KeyName = "Clear Value";
            ksClearValue.LabelWidth = 150L;
            ksClearValue.Location = new System.Drawing.Point(323, 181);
            ksClearValue.Name = "ksClearValue";
            ksClearValue.Size = new System.Drawing.Size(250, 20);
            ksClearValue.TabIndex = 3;
            // 
            // btnResetKeys
            // 
            btnResetKeys.Location = new System.Drawing.Point(478, 263);
            btnResetKeys.Name = "btnResetKeys";
            btnResetKeys.Size = new System.Drawing.Size(95, 23);
            btnResetKeys.TabIndex = 10;
            btnResetKeys.Text = "Reset All Keys";
            btnResetKeys.UseVisualStyleBackColor = true;
            // 
            // ksNewGame
            // 
            ksNewGame.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            ksNewGame.BackColor = System.Drawing.Color.Transparent;
            ksNewGame.BackColorActive = System.Drawing.Color.Yellow;
            ksNewGame.BoxWidth = 100L;
            ksNewGame.KeyCode = System.Windows.Forms.Keys.None;
            ksNewGame.KeyLabel = "New game:";
            ksNewGame.KeyName = "New Game";
            ksNewGame.LabelWidth = 150L;
            ksNewGame.Location = new System.Drawing.Point(21, 181);
            ksNewGame.Name = "ksNewGame";
            ksNewGame.Size = new System.Drawing.Size(250, 20);
            ksNewGame.TabIndex = 9;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            Label1.Location = new System.Drawing.Point(210, 24);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(186, 13);
            Label1.TabIndex = 0;
            Label1.Text = "Click on current key to change.";
            // 
            // TabPage2
            // 
            TabPage2.Controls.Add(csBasesLit);
            TabPage2.Controls.Add(csInningStats);
            TabPage2.Controls.Add(csTeamNameHome);
            TabPage2.Controls.Add(btnResetColors);
            TabPage2.Controls.Add(csText);
            TabPage2.Controls.Add(csTeamNameVisitor);
            TabPage2.Controls.Add(csScores);
            TabPage2.Controls.Add(csNumberBackground);
            TabPage2.Controls.Add(Label2);
            TabPage2.Controls.Add(udSelectedThickness);
            TabPage2.Controls.Add(csSelectedElement);
            TabPage2.Controls.Add(csFormBackground);
            TabPage2.Location = new System.Drawing.Point(4, 22);
            TabPage2.Name = "TabPage2";
            TabPage2.Padding = new System.Windows.Forms.Padding(3);
            TabPage2.Size = new System.Drawing.Size(606, 308);
            TabPage2.TabIndex = 1;
            TabPage2.Text = "Color Settings";
            TabPage2.UseVisualStyleBackColor = true;
            // 
            // csBasesLit
            // 
            csBasesLit.BackColor = System.Drawing.Color.Transparent;
            csBasesLit.ChangeButtonText = "Change";
            csBasesLit.ColorLabel = "Field bases:";
            csBasesLit.Location = new System.Drawing.Point(444, 118);
            csBasesLit.Name = "csBasesLit";
            csBasesLit.SelectedColor = System.Drawing.Color.Empty;
            csBasesLit.Size = new System.Drawing.Size(86, 39);
            csBasesLit.TabIndex = 12;
            // 
            // csInningStats
            // 
            csInningStats.BackColor = System.Drawing.Color.Transparent;
            csInningStats.ChangeButtonText = "Change";
            csInningStats.ColorLabel = "Inning stats:";
            csInningStats.Location = new System.Drawing.Point(176, 118);
            csInningStats.Name = "csInningStats";
            csInningStats.SelectedColor = System.Drawing.Color.Empty;
            csInningStats.Size = new System.Drawing.Size(86, 39);
            csInningStats.TabIndex = 11;
            // 
            // csTeamNameHome
            // 
            csTeamNameHome.BackColor = System.Drawing.Color.Transparent;
            csTeamNameHome.ChangeButtonText = "Change";
            csTeamNameHome.ColorLabel = "Home name:";
            csTeamNameHome.Location = new System.Drawing.Point(322, 118);
            csTeamNameHome.Name = "csTeamNameHome";
            csTeamNameHome.SelectedColor = System.Drawing.Color.Empty;
            csTeamNameHome.Size = new System.Drawing.Size(86, 39);
            csTeamNameHome.TabIndex = 6;
            // 
            // btnResetColors
            // 
            btnResetColors.Location = new System.Drawing.Point(478, 228);
            btnResetColors.Name = "btnResetColors";
            btnResetColors.Size = new System.Drawing.Size(95, 23);
            btnResetColors.TabIndex = 10;
            btnResetColors.Text = "Reset All Colors";
            btnResetColors.UseVisualStyleBackColor = true;
            // 
            // csText
            // 
            csText.BackColor = System.Drawing.Color.Transparent;
            csText.ChangeButtonText = "Change";
            csText.ColorLabel = "Text and borders:";
            csText.Location = new System.Drawing.Point(50, 118);
            csText.Name = "csText";
            csText.SelectedColor = System.Drawing.Color.Empty;
            csText.Size = new System.Drawing.Size(107, 39);
            csText.TabIndex = 4;
            // 
            // csTeamNameVisitor
            // 
            csTeamNameVisitor.BackColor = System.Drawing.Color.Transparent;
            csTeamNameVisitor.ChangeButtonText = "Change";
            csTeamNameVisitor.ColorLabel = "Visitor name:";
            csTeamNameVisitor.Location = new System.Drawing.Point(322, 45);
            csTeamNameVisitor.Name = "csTeamNameVisitor";
            csTeamNameVisitor.SelectedColor = System.Drawing.Color.Empty;
            csTeamNameVisitor.Size = new System.Drawing.Size(86, 39);
            csTeamNameVisitor.TabIndex = 2;
            // 
            // csScores
            // 
            csScores.BackColor = System.Drawing.Color.Transparent;
            csScores.ChangeButtonText = "Change";
            csScores.ColorLabel = "Scores:";
            csScores.Location = new System.Drawing.Point(444, 45);
            csScores.Name = "csScores";
            csScores.SelectedColor = System.Drawing.Color.Empty;
            csScores.Size = new System.Drawing.Size(86, 39);
            csScores.TabIndex = 3;
            // 
            // csNumberBackground
            // 
            csNumberBackground.BackColor = System.Drawing.Color.Transparent;
            csNumberBackground.ChangeButtonText = "Change";
            csNumberBackground.ColorLabel = "Number background:";
            csNumberBackground.Location = new System.Drawing.Point(176, 45);
            csNumberBackground.Name = "csNumberBackground";
            csNumberBackground.SelectedColor = System.Drawing.Color.Empty;
            csNumberBackground.Size = new System.Drawing.Size(125, 39);
            csNumberBackground.TabIndex = 1;
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.Location = new System.Drawing.Point(45, 233);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(59, 13);
            Label2.TabIndex = 9;
            Label2.Text = "Thickness:";
            // 
            // udSelectedThickness
            // 
            udSelectedThickness.Location = new System.Drawing.Point(110, 231);
            udSelectedThickness.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            udSelectedThickness.Name = "udSelectedThickness";
            udSelectedThickness.Size = new System.Drawing.Size(44, 20);
            udSelectedThickness.TabIndex = 9;
            // 
            // csSelectedElement
            // 
            csSelectedElement.BackColor = System.Drawing.Color.Transparent;
            csSelectedElement.ChangeButtonText = "Change";
            csSelectedElement.ColorLabel = "Selected element:";
            csSelectedElement.Location = new System.Drawing.Point(48, 181);
            csSelectedElement.Name = "csSelectedElement";
            csSelectedElement.SelectedColor = System.Drawing.Color.Empty;
            csSelectedElement.Size = new System.Drawing.Size(109, 39);
            csSelectedElement.TabIndex = 8;
            // 
            // csFormBackground
            // 
            csFormBackground.BackColor = System.Drawing.Color.Transparent;
            csFormBackground.ChangeButtonText = "Change";
            csFormBackground.ColorLabel = "Background:";
            csFormBackground.Location = new System.Drawing.Point(50, 45);
            csFormBackground.Name = "csFormBackground";
            csFormBackground.SelectedColor = System.Drawing.Color.Empty;
            csFormBackground.Size = new System.Drawing.Size(86, 39);
            csFormBackground.TabIndex = 0;
            // 
            // TabPage3
            // 
            TabPage3.Controls.Add(psTeamLogoVisitor);
            TabPage3.Controls.Add(psTeamLogoHome);
            TabPage3.Controls.Add(tsTeamNameVisitor);
            TabPage3.Controls.Add(tsTeamNameHome);
            TabPage3.Location = new System.Drawing.Point(4, 22);
            TabPage3.Name = "TabPage3";
            TabPage3.Size = new System.Drawing.Size(606, 308);
            TabPage3.TabIndex = 2;
            TabPage3.Text = "Team Settings";
            TabPage3.UseVisualStyleBackColor = true;
            // 
            // psTeamLogoVisitor
            // 
            psTeamLogoVisitor.BackColor = System.Drawing.Color.Transparent;
            psTeamLogoVisitor.ChangeButtonText = "Change";
            psTeamLogoVisitor.ClearButtonText = "Clear";
            psTeamLogoVisitor.Location = new System.Drawing.Point(44, 86);
            psTeamLogoVisitor.Name = "psTeamLogoVisitor";
            psTeamLogoVisitor.Picture = null;
            psTeamLogoVisitor.PictureLabel = "Picture:";
            psTeamLogoVisitor.PictureSize = new System.Drawing.Size(125, 125);
            psTeamLogoVisitor.Size = new System.Drawing.Size(188, 141);
            psTeamLogoVisitor.TabIndex = 2;
            // 
            // psTeamLogoHome
            // 
            psTeamLogoHome.BackColor = System.Drawing.Color.Transparent;
            psTeamLogoHome.ChangeButtonText = "Change";
            psTeamLogoHome.ClearButtonText = "Clear";
            psTeamLogoHome.Location = new System.Drawing.Point(317, 86);
            psTeamLogoHome.Name = "psTeamLogoHome";
            psTeamLogoHome.Picture = null;
            psTeamLogoHome.PictureLabel = "Picture:";
            psTeamLogoHome.PictureSize = new System.Drawing.Size(125, 125);
            psTeamLogoHome.Size = new System.Drawing.Size(188, 141);
            psTeamLogoHome.TabIndex = 3;
            // 
            // tsTeamNameVisitor
            // 
            tsTeamNameVisitor.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            tsTeamNameVisitor.BackColor = System.Drawing.Color.Transparent;
            tsTeamNameVisitor.BoxWidth = 100L;
            tsTeamNameVisitor.LabelWidth = 110L;
            tsTeamNameVisitor.Location = new System.Drawing.Point(44, 60);
            tsTeamNameVisitor.MaxLength = 16;
            tsTeamNameVisitor.Name = "tsTeamNameVisitor";
            tsTeamNameVisitor.SelectionLength = 0;
            tsTeamNameVisitor.SelectionStart = 0;
            tsTeamNameVisitor.Size = new System.Drawing.Size(210, 20);
            tsTeamNameVisitor.TabIndex = 0;
            tsTeamNameVisitor.Text = null;
            tsTeamNameVisitor.TextLabel = "Visitor team name:";
            // 
            // tsTeamNameHome
            // 
            tsTeamNameHome.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            tsTeamNameHome.BackColor = System.Drawing.Color.Transparent;
            tsTeamNameHome.BoxWidth = 100L;
            tsTeamNameHome.LabelWidth = 110L;
            tsTeamNameHome.Location = new System.Drawing.Point(317, 60);
            tsTeamNameHome.MaxLength = 16;
            tsTeamNameHome.Name = "tsTeamNameHome";
            tsTeamNameHome.SelectionLength = 0;
            tsTeamNameHome.SelectionStart = 0;
            tsTeamNameHome.Size = new System.Drawing.Size(210, 20);
            tsTeamNameHome.TabIndex = 1;
            tsTeamNameHome.Text = null;
            tsTeamNameHome.TextLabel = "Home team name:";
            // 
            // TabPage4
            // 
            TabPage4.Controls.Add(ssHorn);
            TabPage4.Controls.Add(ssBuzzer);
            TabPage4.Location = new System.Drawing.Point(4, 22);
            TabPage4.Name = "TabPage4";
            TabPage4.Size = new System.Drawing.Size(606, 308);
            TabPage4.TabIndex = 3;
            TabPage4.Text = "Sound Settings";
            TabPage4.UseVisualStyleBackColor = true;
            // 
            // ssHorn
            // 
            ssHorn.BackColor = System.Drawing.Color.Transparent;
            ssHorn.ChangeButtonText = "Change";
            ssHorn.ClearButtonText = "Clear";
            ssHorn.DefaultButtonText = "Default";
            ssHorn.FileNameWidth = 100L;
            ssHorn.Location = new System.Drawing.Point(129, 158);
            ssHorn.Name = "ssHorn";
            ssHorn.Size = new System.Drawing.Size(343, 39);
            ssHorn.Sound = null;
            ssHorn.SoundLabel = "Horn:";
            ssHorn.TabIndex = 1;
            // 
            // ssBuzzer
            // 
            ssBuzzer.BackColor = System.Drawing.Color.Transparent;
            ssBuzzer.ChangeButtonText = "Change";
            ssBuzzer.ClearButtonText = "Clear";
            ssBuzzer.DefaultButtonText = "Default";
            ssBuzzer.FileNameWidth = 100L;
            ssBuzzer.Location = new System.Drawing.Point(129, 68);
            ssBuzzer.Name = "ssBuzzer";
            ssBuzzer.Size = new System.Drawing.Size(343, 39);
            ssBuzzer.Sound = null;
            ssBuzzer.SoundLabel = "Buzzer:";
            ssBuzzer.TabIndex = 0;
            // 
            // TabPage6
            // 
            TabPage6.Controls.Add(tsVisitor);
            TabPage6.Controls.Add(tsHome);
            TabPage6.Controls.Add(btnResetAllText);
            TabPage6.Controls.Add(tsErr);
            TabPage6.Controls.Add(tsHits);
            TabPage6.Controls.Add(tsRuns);
            TabPage6.Controls.Add(tsInnings);
            TabPage6.Controls.Add(tsField);
            TabPage6.Controls.Add(tsOut);
            TabPage6.Controls.Add(tsStrike);
            TabPage6.Controls.Add(tsBall);
            TabPage6.Controls.Add(tsPitchCount);
            TabPage6.Controls.Add(tsAtBat);
            TabPage6.Location = new System.Drawing.Point(4, 22);
            TabPage6.Name = "TabPage6";
            TabPage6.Padding = new System.Windows.Forms.Padding(3);
            TabPage6.Size = new System.Drawing.Size(606, 308);
            TabPage6.TabIndex = 5;
            TabPage6.Text = "Text Settings";
            TabPage6.UseVisualStyleBackColor = true;
            // 
            // tsVisitor
            // 
            tsVisitor.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            tsVisitor.BackColor = System.Drawing.Color.Transparent;
            tsVisitor.BoxWidth = 100L;
            tsVisitor.LabelWidth = 60L;
            tsVisitor.Location = new System.Drawing.Point(353, 176);
            tsVisitor.MaxLength = 10;
            tsVisitor.Name = "tsVisitor";
            tsVisitor.SelectionLength = 0;
            tsVisitor.SelectionStart = 0;
            tsVisitor.Size = new System.Drawing.Size(160, 20);
            tsVisitor.TabIndex = 10;
            tsVisitor.Text = null;
            tsVisitor.TextLabel = "Visitor:";
            // 
            // tsHome
            // 
            tsHome.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            tsHome.BackColor = System.Drawing.Color.Transparent;
            tsHome.BoxWidth = 100L;
            tsHome.LabelWidth = 60L;
            tsHome.Location = new System.Drawing.Point(353, 211);
            tsHome.MaxLength = 10;
            tsHome.Name = "tsHome";
            tsHome.SelectionLength = 0;
            tsHome.SelectionStart = 0;
            tsHome.Size = new System.Drawing.Size(160, 20);
            tsHome.TabIndex = 11;
            tsHome.Text = null;
            tsHome.TextLabel = "Home:";
            // 
            // btnResetAllText
            // 
            btnResetAllText.Location = new System.Drawing.Point(483, 263);
            btnResetAllText.Name = "btnResetAllText";
            btnResetAllText.Size = new System.Drawing.Size(95, 23);
            btnResetAllText.TabIndex = 12;
            btnResetAllText.Text = "Reset All Text";
            btnResetAllText.UseVisualStyleBackColor = true;
            // 
            // tsErr
            // 
            tsErr.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            tsErr.BackColor = System.Drawing.Color.Transparent;
            tsErr.BoxWidth = 100L;
            tsErr.LabelWidth = 60L;
            tsErr.Location = new System.Drawing.Point(353, 141);
            tsErr.MaxLength = 8;
            tsErr.Name = "tsErr";
            tsErr.SelectionLength = 0;
            tsErr.SelectionStart = 0;
            tsErr.Size = new System.Drawing.Size(160, 20);
            tsErr.TabIndex = 9;
            tsErr.Text = null;
            tsErr.TextLabel = "Err";
            // 
            // tsHits
            // 
            tsHits.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            tsHits.BackColor = System.Drawing.Color.Transparent;
            tsHits.BoxWidth = 100L;
            tsHits.LabelWidth = 60L;
            tsHits.Location = new System.Drawing.Point(353, 106);
            tsHits.MaxLength = 8;
            tsHits.Name = "tsHits";
            tsHits.SelectionLength = 0;
            tsHits.SelectionStart = 0;
            tsHits.Size = new System.Drawing.Size(160, 20);
            tsHits.TabIndex = 8;
            tsHits.Text = null;
            tsHits.TextLabel = "Hits:";
            // 
            // tsRuns
            // 
            tsRuns.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            tsRuns.BackColor = System.Drawing.Color.Transparent;
            tsRuns.BoxWidth = 100L;
            tsRuns.LabelWidth = 60L;
            tsRuns.Location = new System.Drawing.Point(353, 71);
            tsRuns.MaxLength = 8;
            tsRuns.Name = "tsRuns";
            tsRuns.SelectionLength = 0;
            tsRuns.SelectionStart = 0;
            tsRuns.Size = new System.Drawing.Size(160, 20);
            tsRuns.TabIndex = 7;
            tsRuns.Text = null;
            tsRuns.TextLabel = "Runs:";
            // 
            // tsInnings
            // 
            tsInnings.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            tsInnings.BackColor = System.Drawing.Color.Transparent;
            tsInnings.BoxWidth = 100L;
            tsInnings.LabelWidth = 60L;
            tsInnings.Location = new System.Drawing.Point(353, 36);
            tsInnings.MaxLength = 16;
            tsInnings.Name = "tsInnings";
            tsInnings.SelectionLength = 0;
            tsInnings.SelectionStart = 0;
            tsInnings.Size = new System.Drawing.Size(160, 20);
            tsInnings.TabIndex = 6;
            tsInnings.Text = null;
            tsInnings.TextLabel = "Innings:";
            // 
            // tsField
            // 
            tsField.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            tsField.BackColor = System.Drawing.Color.Transparent;
            tsField.BoxWidth = 100L;
            tsField.LabelWidth = 60L;
            tsField.Location = new System.Drawing.Point(94, 211);
            tsField.MaxLength = 20;
            tsField.Name = "tsField";
            tsField.SelectionLength = 0;
            tsField.SelectionStart = 0;
            tsField.Size = new System.Drawing.Size(160, 20);
            tsField.TabIndex = 5;
            tsField.Text = null;
            tsField.TextLabel = "Field:";
            // 
            // tsOut
            // 
            tsOut.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            tsOut.BackColor = System.Drawing.Color.Transparent;
            tsOut.BoxWidth = 100L;
            tsOut.LabelWidth = 60L;
            tsOut.Location = new System.Drawing.Point(94, 176);
            tsOut.MaxLength = 12;
            tsOut.Name = "tsOut";
            tsOut.SelectionLength = 0;
            tsOut.SelectionStart = 0;
            tsOut.Size = new System.Drawing.Size(160, 20);
            tsOut.TabIndex = 4;
            tsOut.Text = null;
            tsOut.TextLabel = "Out:";
            // 
            // tsStrike
            // 
            tsStrike.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            tsStrike.BackColor = System.Drawing.Color.Transparent;
            tsStrike.BoxWidth = 100L;
            tsStrike.LabelWidth = 60L;
            tsStrike.Location = new System.Drawing.Point(94, 141);
            tsStrike.MaxLength = 12;
            tsStrike.Name = "tsStrike";
            tsStrike.SelectionLength = 0;
            tsStrike.SelectionStart = 0;
            tsStrike.Size = new System.Drawing.Size(160, 20);
            tsStrike.TabIndex = 3;
            tsStrike.Text = null;
            tsStrike.TextLabel = "Strike:";
            // 
            // tsBall
            // 
            tsBall.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            tsBall.BackColor = System.Drawing.Color.Transparent;
            tsBall.BoxWidth = 100L;
            tsBall.LabelWidth = 60L;
            tsBall.Location = new System.Drawing.Point(94, 106);
            tsBall.MaxLength = 12;
            tsBall.Name = "tsBall";
            tsBall.SelectionLength = 0;
            tsBall.SelectionStart = 0;
            tsBall.Size = new System.Drawing.Size(160, 20);
            tsBall.TabIndex = 2;
            tsBall.Text = null;
            tsBall.TextLabel = "Ball:";
            // 
            // tsPitchCount
            // 
            tsPitchCount.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            tsPitchCount.BackColor = System.Drawing.Color.Transparent;
            tsPitchCount.BoxWidth = 100L;
            tsPitchCount.LabelWidth = 60L;
            tsPitchCount.Location = new System.Drawing.Point(94, 71);
            tsPitchCount.MaxLength = 20;
            tsPitchCount.Name = "tsPitchCount";
            tsPitchCount.SelectionLength = 0;
            tsPitchCount.SelectionStart = 0;
            tsPitchCount.Size = new System.Drawing.Size(160, 20);
            tsPitchCount.TabIndex = 1;
            tsPitchCount.Text = null;
            tsPitchCount.TextLabel = "Pitches";
            // 
            // tsAtBat
            // 
            tsAtBat.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            tsAtBat.BackColor = System.Drawing.Color.Transparent;
            tsAtBat.BoxWidth = 100L;
            tsAtBat.LabelWidth = 60L;
            tsAtBat.Location = new System.Drawing.Point(94, 36);
            tsAtBat.MaxLength = 20;
            tsAtBat.Name = "tsAtBat";
            tsAtBat.SelectionLength = 0;
            tsAtBat.SelectionStart = 0;
            tsAtBat.Size = new System.Drawing.Size(160, 20);
            tsAtBat.TabIndex = 0;
            tsAtBat.Text = null;
            tsAtBat.TextLabel = "At bat:";
            // 
            // TabPage5
            // 
            TabPage5.Controls.Add(chkSaveWindowState);
            TabPage5.Controls.Add(grpShow2);
            TabPage5.Controls.Add(grpShow1);
            TabPage5.Controls.Add(psScoreboard);
            TabPage5.Controls.Add(chkShowControlScreen);
            TabPage5.Controls.Add(dsDigitType);
            TabPage5.Controls.Add(tsTitle);
            TabPage5.Location = new System.Drawing.Point(4, 22);
            TabPage5.Name = "TabPage5";
            TabPage5.Size = new System.Drawing.Size(606, 308);
            TabPage5.TabIndex = 4;
            TabPage5.Text = "Other Settings";
            TabPage5.UseVisualStyleBackColor = true;
            // 
            // chkSaveWindowState
            // 
            chkSaveWindowState.AutoSize = true;
            chkSaveWindowState.Location = new System.Drawing.Point(50, 269);
            chkSaveWindowState.Name = "chkSaveWindowState";
            chkSaveWindowState.Size = new System.Drawing.Size(188, 17);
            chkSaveWindowState.TabIndex = 4;
            chkSaveWindowState.Text = "Save size and position of windows";
            chkSaveWindowState.UseVisualStyleBackColor = true;
            // 
            // grpShow2
            // 
            grpShow2.Controls.Add(rdbShow2ScoreboardPic);
            grpShow2.Controls.Add(rdbShow2Field);
            grpShow2.Location = new System.Drawing.Point(50, 154);
            grpShow2.Name = "grpShow2";
            grpShow2.Size = new System.Drawing.Size(280, 70);
            grpShow2.TabIndex = 2;
            grpShow2.TabStop = false;
            grpShow2.Text = "Display on right side:";
            // 
            // rdbShow2ScoreboardPic
            // 
            rdbShow2ScoreboardPic.AutoSize = true;
            rdbShow2ScoreboardPic.Location = new System.Drawing.Point(22, 42);
            rdbShow2ScoreboardPic.Name = "rdbShow2ScoreboardPic";
            rdbShow2ScoreboardPic.Size = new System.Drawing.Size(115, 17);
            rdbShow2ScoreboardPic.TabIndex = 1;
            rdbShow2ScoreboardPic.TabStop = true;
            rdbShow2ScoreboardPic.Text = "Scoreboard picture";
            rdbShow2ScoreboardPic.UseVisualStyleBackColor = true;
            // 
            // rdbShow2Field
            // 
            rdbShow2Field.AutoSize = true;
            rdbShow2Field.Location = new System.Drawing.Point(22, 19);
            rdbShow2Field.Name = "rdbShow2Field";
            rdbShow2Field.Size = new System.Drawing.Size(47, 17);
            rdbShow2Field.TabIndex = 0;
            rdbShow2Field.TabStop = true;
            rdbShow2Field.Text = "Field";
            rdbShow2Field.UseVisualStyleBackColor = true;
            // 
            // grpShow1
            // 
            grpShow1.Controls.Add(rdbShow1AtBat);
            grpShow1.Controls.Add(rdbShow1PitchCount);
            grpShow1.Location = new System.Drawing.Point(50, 67);
            grpShow1.Name = "grpShow1";
            grpShow1.Size = new System.Drawing.Size(280, 70);
            grpShow1.TabIndex = 1;
            grpShow1.TabStop = false;
            grpShow1.Text = "Display on left side:";
            // 
            // rdbShow1AtBat
            // 
            rdbShow1AtBat.AutoSize = true;
            rdbShow1AtBat.Location = new System.Drawing.Point(22, 42);
            rdbShow1AtBat.Name = "rdbShow1AtBat";
            rdbShow1AtBat.Size = new System.Drawing.Size(53, 17);
            rdbShow1AtBat.TabIndex = 1;
            rdbShow1AtBat.TabStop = true;
            rdbShow1AtBat.Text = "At bat";
            rdbShow1AtBat.UseVisualStyleBackColor = true;
            // 
            // rdbShow1PitchCount
            // 
            rdbShow1PitchCount.AutoSize = true;
            rdbShow1PitchCount.Location = new System.Drawing.Point(22, 19);
            rdbShow1PitchCount.Name = "rdbShow1PitchCount";
            rdbShow1PitchCount.Size = new System.Drawing.Size(79, 17);
            rdbShow1PitchCount.TabIndex = 0;
            rdbShow1PitchCount.TabStop = true;
            rdbShow1PitchCount.Text = "Pitch count";
            rdbShow1PitchCount.UseVisualStyleBackColor = true;
            // 
            // psScoreboard
            // 
            psScoreboard.BackColor = System.Drawing.Color.Transparent;
            psScoreboard.ChangeButtonText = "Change";
            psScoreboard.ClearButtonText = "Clear";
            psScoreboard.Location = new System.Drawing.Point(369, 17);
            psScoreboard.Name = "psScoreboard";
            psScoreboard.Picture = null;
            psScoreboard.PictureLabel = "Picture:";
            psScoreboard.PictureSize = new System.Drawing.Size(125, 125);
            psScoreboard.Size = new System.Drawing.Size(188, 141);
            psScoreboard.TabIndex = 5;
            // 
            // chkShowControlScreen
            // 
            chkShowControlScreen.AutoSize = true;
            chkShowControlScreen.Location = new System.Drawing.Point(50, 246);
            chkShowControlScreen.Name = "chkShowControlScreen";
            chkShowControlScreen.Size = new System.Drawing.Size(123, 17);
            chkShowControlScreen.TabIndex = 3;
            chkShowControlScreen.Text = "Show control screen";
            chkShowControlScreen.UseVisualStyleBackColor = true;
            // 
            // dsDigitType
            // 
            dsDigitType.BackColor = System.Drawing.Color.Transparent;
            dsDigitType.BoxWidth = 120L;
            dsDigitType.DigitSize = 45L;
            dsDigitType.DigitTypeLabel = "Digit type:";
            dsDigitType.DigitTypeSetting = GALRARIX.LED.LEDTypeEnum.Segments;
            dsDigitType.Location = new System.Drawing.Point(369, 180);
            dsDigitType.Name = "dsDigitType";
            dsDigitType.Size = new System.Drawing.Size(158, 55);
            dsDigitType.TabIndex = 6;
            // 
            // tsTitle
            // 
            tsTitle.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            tsTitle.BackColor = System.Drawing.Color.Transparent;
            tsTitle.BoxWidth = 170L;
            tsTitle.LabelWidth = 110L;
            tsTitle.Location = new System.Drawing.Point(50, 34);
            tsTitle.MaxLength = 80;
            tsTitle.Name = "tsTitle";
            tsTitle.SelectionLength = 0;
            tsTitle.SelectionStart = 0;
            tsTitle.Size = new System.Drawing.Size(280, 20);
            tsTitle.TabIndex = 0;
            tsTitle.Text = null;
            tsTitle.TextLabel = "Scoreboard title:";
            // 
            // TabPage7
            // 
            TabPage7.Controls.Add(roRemote);
            TabPage7.Location = new System.Drawing.Point(4, 22);
            TabPage7.Name = "TabPage7";
            TabPage7.Padding = new System.Windows.Forms.Padding(3);
            TabPage7.Size = new System.Drawing.Size(606, 308);
            TabPage7.TabIndex = 6;
            TabPage7.Text = "Web Remote";
            TabPage7.UseVisualStyleBackColor = true;
            // 
            // roRemote
            // 
            roRemote.LocalEndPoint = null;
            roRemote.Location = new System.Drawing.Point(127, 56);
            roRemote.Name = "roRemote";
            roRemote.Password = "";
            roRemote.Port = 0;
            roRemote.PortAuto = true;
            roRemote.Running = false;
            roRemote.Size = new System.Drawing.Size(352, 150);
            roRemote.TabIndex = 0;
            roRemote.Username = "";
            // 
            // btnOk
            // 
            btnOk.Location = new System.Drawing.Point(466, 368);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(75, 23);
            btnOk.TabIndex = 0;
            btnOk.Text = "OK";
            btnOk.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            btnCancel.Location = new System.Drawing.Point(547, 368);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 1;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // PrintForm1
            // 
            PrintForm1.DocumentName = "document";
            PrintForm1.Form = this;
            PrintForm1.PrintAction = System.Drawing.Printing.PrintAction.PrintToPrinter;
            PrintForm1.PrinterSettings = (System.Drawing.Printing.PrinterSettings)resources.GetObject("PrintForm1.PrinterSettings");
            PrintForm1.PrintFileName = null;
            // 
            // PrintDialog1
            // 
            PrintDialog1.UseEXDialog = true;
            // 
            // frmOptions
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(639, 403);
            Controls.Add(btnCancel);
            Controls.Add(btnOk);
            Controls.Add(TabControl1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmOptions";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Options -Baseball Scoreboard Pro";
            TabControl1.ResumeLayout(false);
            TabPage1.ResumeLayout(false);
            TabPage1.PerformLayout();
            TabPage2.ResumeLayout(false);
            TabPage2.PerformLayout();
            (( System.ComponentModel.ISupportInitialize)udSelectedThickness).EndInit();
            TabPage3.ResumeLayout(false);
            TabPage4.ResumeLayout(false);
            TabPage6.ResumeLayout(false);
            TabPage5.ResumeLayout(false);
            TabPage5.PerformLayout();
            grpShow2.ResumeLayout(false);
            grpShow2.PerformLayout();
            grpShow1.ResumeLayout(false);
            grpShow1.PerformLayout();
            TabPage7.ResumeLayout(false);
            ResumeLayout(false);
        }
        internal System.Windows.Forms.TabControl TabControl1 { get; set; }
        private System.Windows.Forms.TabPage _TabPage1;

        internal System.Windows.Forms.TabPage TabPage1
        {
            get
            {
                return _TabPage1;
            }

            set
            {
                var ClickHandler = new EventHandler(TabPage1_Click);
                if (_TabPage1 is not null)
                {
                    _TabPage1.Click -= ClickHandler;
                }

                _TabPage1 = value;
                if (_TabPage1 is not null)
                {
                    _TabPage1.Click += ClickHandler;
                }
            }
        }

        internal System.Windows.Forms.TabPage TabPage2 { get; set; }
        internal System.Windows.Forms.TabPage TabPage3 { get; set; }
        internal System.Windows.Forms.TabPage TabPage4 { get; set; }
        internal System.Windows.Forms.TabPage TabPage5 { get; set; }
        internal System.Windows.Forms.Label Label1;
        private GALRARIX.Options.KeySelect _ksNewGame;

        internal GALRARIX.Options.KeySelect ksNewGame
        {
            get
            {
                return _ksNewGame;
            }

            set
            {
                var LoadHandler = new EventHandler(ksBuzzer_Load);
                if (_ksNewGame is not null)
                {
                    _ksNewGame.Load -= LoadHandler;
                }

                _ksNewGame = value;
                if (_ksNewGame is not null)
                {
                    _ksNewGame.Load += LoadHandler;
                }
            }
        }

        private System.Windows.Forms.Button _btnResetKeys;

        internal System.Windows.Forms.Button btnResetKeys
        {
            get
            {
                return _btnResetKeys;
            }

            set
            {
                var ClickHandler = new EventHandler(btnResetKeys_Click);
                if (_btnResetKeys is not null)
                {
                    _btnResetKeys.Click -= ClickHandler;
                }

                _btnResetKeys = value;
                if (_btnResetKeys is not null)
                {
                    _btnResetKeys.Click += ClickHandler;
                }
            }
        }

        private System.Windows.Forms.Button _btnOk;

        internal System.Windows.Forms.Button btnOk
        {
            get
            {
                return _btnOk;
            }

            set
            {
                var ClickHandler = new EventHandler(btnOk_Click);
                if (_btnOk is not null)
                {
                    _btnOk.Click -= ClickHandler;
                }

                _btnOk = value;
                if (_btnOk is not null)
                {
                    _btnOk.Click += ClickHandler;
                }
            }
        }

        private System.Windows.Forms.Button _btnCancel;

        internal System.Windows.Forms.Button btnCancel
        {
            get
            {
                return _btnCancel;
            }

            set
            {
                var ClickHandler = new EventHandler(btnCancel_Click);
                if (_btnCancel is not null)
                {
                    _btnCancel.Click -= ClickHandler;
                }

                _btnCancel = value;
                if (_btnCancel is not null)
                {
                    _btnCancel.Click += ClickHandler;
                }
            }
        }

        internal GALRARIX.Options.ColorSelect csText { get; set; }
        internal GALRARIX.Options.ColorSelect csTeamNameVisitor { get; set; }
        internal GALRARIX.Options.ColorSelect csScores { get; set; }
        internal GALRARIX.Options.ColorSelect csNumberBackground { get; set; }
        internal System.Windows.Forms.Label Label2;
        private System.Windows.Forms.NumericUpDown _udSelectedThickness;

        internal System.Windows.Forms.NumericUpDown udSelectedThickness
        {
            get
            {
                return _udSelectedThickness;
            }

            set
            {
                var ValueChangedHandler = new EventHandler(udSelectedThickness_ValueChanged);
                if (_udSelectedThickness is not null)
                {
                    _udSelectedThickness.ValueChanged -= ValueChangedHandler;
                }

                _udSelectedThickness = value;
                if (_udSelectedThickness is not null)
                {
                    _udSelectedThickness.ValueChanged += ValueChangedHandler;
                }
            }
        }

        internal GALRARIX.Options.ColorSelect csSelectedElement { get; set; }
        internal GALRARIX.Options.ColorSelect csFormBackground { get; set; }
        private System.Windows.Forms.Button _btnResetColors;

        internal System.Windows.Forms.Button btnResetColors
        {
            get
            {
                return _btnResetColors;
            }

            set
            {
                var ClickHandler = new EventHandler(btnResetColors_Click);
                if (_btnResetColors is not null)
                {
                    _btnResetColors.Click -= ClickHandler;
                }

                _btnResetColors = value;
                if (_btnResetColors is not null)
                {
                    _btnResetColors.Click += ClickHandler;
                }
            }
        }

        private GALRARIX.Options.TextSelect _tsTeamNameVisitor;

        internal GALRARIX.Options.TextSelect tsTeamNameVisitor
        {
            get
            {
                return _tsTeamNameVisitor;
            }

            set
            {
                var TextChangedHandler = new GALRARIX.Options.TextSelect.TextChangedEventHandler(tsTeamNameVisitor_TextChanged);
                if (_tsTeamNameVisitor is not null)
                {
                    _tsTeamNameVisitor.TextChanged -= TextChangedHandler;
                }

                _tsTeamNameVisitor = value;
                if (_tsTeamNameVisitor is not null)
                {
                    _tsTeamNameVisitor.TextChanged += TextChangedHandler;
                }
            }
        }

        private GALRARIX.Options.TextSelect _tsTeamNameHome;

        internal GALRARIX.Options.TextSelect tsTeamNameHome
        {
            get
            {
                return _tsTeamNameHome;
            }

            set
            {
                var TextChangedHandler = new GALRARIX.Options.TextSelect.TextChangedEventHandler(tsTeamNameHome_TextChanged);
                if (_tsTeamNameHome is not null)
                {
                    _tsTeamNameHome.TextChanged -= TextChangedHandler;
                }

                _tsTeamNameHome = value;
                if (_tsTeamNameHome is not null)
                {
                    _tsTeamNameHome.TextChanged += TextChangedHandler;
                }
            }
        }

        private GALRARIX.Options.TextSelect _tsTitle;

        internal GALRARIX.Options.TextSelect tsTitle
        {
            get
            {
                return _tsTitle;
            }

            set
            {
                var LoadHandler = new EventHandler(TextSelect4_Load);
                var TextChangedHandler = new GALRARIX.Options.TextSelect.TextChangedEventHandler(tsTitle_TextChanged);
                if (_tsTitle is not null)
                {
                    _tsTitle.Load -= LoadHandler;
                    _tsTitle.TextChanged -= TextChangedHandler;
                }

                _tsTitle = value;
                if (_tsTitle is not null)
                {
                    _tsTitle.Load += LoadHandler;
                    _tsTitle.TextChanged += TextChangedHandler;
                }
            }
        }

        private GALRARIX.Options.PictureSelect _psTeamLogoVisitor;

        internal GALRARIX.Options.PictureSelect psTeamLogoVisitor
        {
            get
            {
                return _psTeamLogoVisitor;
            }

            set
            {
                var PictureChangedHandler = new GALRARIX.Options.PictureSelect.PictureChangedEventHandler(psTeamLogoVisitor_PictureChanged);
                if (_psTeamLogoVisitor is not null)
                {
                    _psTeamLogoVisitor.PictureChanged -= PictureChangedHandler;
                }

                _psTeamLogoVisitor = value;
                if (_psTeamLogoVisitor is not null)
                {
                    _psTeamLogoVisitor.PictureChanged += PictureChangedHandler;
                }
            }
        }

        private GALRARIX.Options.PictureSelect _psTeamLogoHome;

        internal GALRARIX.Options.PictureSelect psTeamLogoHome
        {
            get
            {
                return _psTeamLogoHome;
            }

            set
            {
                var PictureChangedHandler = new GALRARIX.Options.PictureSelect.PictureChangedEventHandler(psTeamLogoHome_PictureChanged);
                if (_psTeamLogoHome is not null)
                {
                    _psTeamLogoHome.PictureChanged -= PictureChangedHandler;
                }

                _psTeamLogoHome = value;
                if (_psTeamLogoHome is not null)
                {
                    _psTeamLogoHome.PictureChanged += PictureChangedHandler;
                }
            }
        }

        private GALRARIX.Options.SoundSelect _ssHorn;

        internal GALRARIX.Options.SoundSelect ssHorn
        {
            get
            {
                return _ssHorn;
            }

            set
            {
                var DefaultClickedHandler = new GALRARIX.Options.SoundSelect.DefaultClickedEventHandler(ssHorn_DefaultClicked);
                var SoundChangedHandler = new GALRARIX.Options.SoundSelect.SoundChangedEventHandler(ssHorn_SoundChanged);
                if (_ssHorn is not null)
                {
                    _ssHorn.DefaultClicked -= DefaultClickedHandler;
                    _ssHorn.SoundChanged -= SoundChangedHandler;
                }

                _ssHorn = value;
                if (_ssHorn is not null)
                {
                    _ssHorn.DefaultClicked += DefaultClickedHandler;
                    _ssHorn.SoundChanged += SoundChangedHandler;
                }
            }
        }

        private GALRARIX.Options.SoundSelect _ssBuzzer;

        internal GALRARIX.Options.SoundSelect ssBuzzer
        {
            get
            {
                return _ssBuzzer;
            }

            set
            {
                var DefaultClickedHandler = new GALRARIX.Options.SoundSelect.DefaultClickedEventHandler(ssBuzzer_DefaultClicked);
                var SoundChangedHandler = new GALRARIX.Options.SoundSelect.SoundChangedEventHandler(ssBuzzer_SoundChanged);
                if (_ssBuzzer is not null)
                {
                    _ssBuzzer.DefaultClicked -= DefaultClickedHandler;
                    _ssBuzzer.SoundChanged -= SoundChangedHandler;
                }

                _ssBuzzer = value;
                if (_ssBuzzer is not null)
                {
                    _ssBuzzer.DefaultClicked += DefaultClickedHandler;
                    _ssBuzzer.SoundChanged += SoundChangedHandler;
                }
            }
        }

        private System.Windows.Forms.CheckBox _chkShowControlScreen;

        internal System.Windows.Forms.CheckBox chkShowControlScreen
        {
            get
            {
                return _chkShowControlScreen;
            }

            set
            {
                var ClickHandler = new EventHandler(chkShowControlScreen_Click);
                if (_chkShowControlScreen is not null)
                {
                    _chkShowControlScreen.Click -= ClickHandler;
                }

                _chkShowControlScreen = value;
                if (_chkShowControlScreen is not null)
                {
                    _chkShowControlScreen.Click += ClickHandler;
                }
            }
        }

        private GALRARIX.Options.DigitTypeSelect _dsDigitType;

        internal GALRARIX.Options.DigitTypeSelect dsDigitType
        {
            get
            {
                return _dsDigitType;
            }

            set
            {
                var DigitTypeChangedHandler = new GALRARIX.Options.DigitTypeSelect.DigitTypeChangedEventHandler(dsDigitType_DigitTypeChanged);
                if (_dsDigitType is not null)
                {
                    _dsDigitType.DigitTypeChanged -= DigitTypeChangedHandler;
                }

                _dsDigitType = value;
                if (_dsDigitType is not null)
                {
                    _dsDigitType.DigitTypeChanged += DigitTypeChangedHandler;
                }
            }
        }

        private GALRARIX.Options.PictureSelect _psScoreboard;

        internal GALRARIX.Options.PictureSelect psScoreboard
        {
            get
            {
                return _psScoreboard;
            }

            set
            {
                var PictureChangedHandler = new GALRARIX.Options.PictureSelect.PictureChangedEventHandler(psScoreboard_PictureChanged);
                if (_psScoreboard is not null)
                {
                    _psScoreboard.PictureChanged -= PictureChangedHandler;
                }

                _psScoreboard = value;
                if (_psScoreboard is not null)
                {
                    _psScoreboard.PictureChanged += PictureChangedHandler;
                }
            }
        }

        internal GALRARIX.Options.KeySelect ksClearValue { get; set; }
        internal GALRARIX.Options.ColorSelect csTeamNameHome { get; set; }
        private System.Windows.Forms.Button _btnPrintForm;

        internal System.Windows.Forms.Button btnPrintForm
        {
            get
            {
                return _btnPrintForm;
            }

            set
            {
                var ClickHandler = new EventHandler(btnPrintForm_Click);
                if (_btnPrintForm is not null)
                {
                    _btnPrintForm.Click -= ClickHandler;
                }

                _btnPrintForm = value;
                if (_btnPrintForm is not null)
                {
                    _btnPrintForm.Click += ClickHandler;
                }
            }
        }

        private Microsoft.VisualBasic.PowerPacks.Printing.PrintForm _PrintForm1;

        internal Microsoft.VisualBasic.PowerPacks.Printing.PrintForm PrintForm1
        {
            get
            {
                return _PrintForm1;
            }

            set
            {
                _PrintForm1 = value;
            }
        }

        internal System.Windows.Forms.PrintDialog PrintDialog1 { get; set; }
        internal GALRARIX.Options.KeySelect ksPitchCountPlus1 { get; set; }
        internal GALRARIX.Options.KeySelect ksBallPlus1 { get; set; }
        internal GALRARIX.Options.KeySelect ksStrikePlus1 { get; set; }
        internal GALRARIX.Options.KeySelect ksOutPlus1 { get; set; }
        internal GALRARIX.Options.KeySelect ksBuzzer { get; set; }
        internal GALRARIX.Options.KeySelect ksHorn { get; set; }
        internal GALRARIX.Options.ColorSelect csInningStats { get; set; }
        internal GALRARIX.Options.KeySelect ksNewInning { get; set; }
        internal GALRARIX.Options.KeySelect ksNewBatter { get; set; }
        internal GALRARIX.Options.ColorSelect csBasesLit { get; set; }
        internal GALRARIX.Options.KeySelect ksNewPitcher { get; set; }
        internal System.Windows.Forms.GroupBox grpShow1 { get; set; }
        private System.Windows.Forms.RadioButton _rdbShow1AtBat;

        internal System.Windows.Forms.RadioButton rdbShow1AtBat
        {
            get
            {
                return _rdbShow1AtBat;
            }

            set
            {
                var ClickHandler = new EventHandler(rdbShow1AtBat_Click);
                if (_rdbShow1AtBat is not null)
                {
                    _rdbShow1AtBat.Click -= ClickHandler;
                }

                _rdbShow1AtBat = value;
                if (_rdbShow1AtBat is not null)
                {
                    _rdbShow1AtBat.Click += ClickHandler;
                }
            }
        }

        private System.Windows.Forms.RadioButton _rdbShow1PitchCount;

        internal System.Windows.Forms.RadioButton rdbShow1PitchCount
        {
            get
            {
                return _rdbShow1PitchCount;
            }

            set
            {
                var ClickHandler = new EventHandler(rdbShow1PitchCount_Click);
                if (_rdbShow1PitchCount is not null)
                {
                    _rdbShow1PitchCount.Click -= ClickHandler;
                }

                _rdbShow1PitchCount = value;
                if (_rdbShow1PitchCount is not null)
                {
                    _rdbShow1PitchCount.Click += ClickHandler;
                }
            }
        }

        internal System.Windows.Forms.GroupBox grpShow2 { get; set; }
        private System.Windows.Forms.RadioButton _rdbShow2ScoreboardPic;

        internal System.Windows.Forms.RadioButton rdbShow2ScoreboardPic
        {
            get
            {
                return _rdbShow2ScoreboardPic;
            }

            set
            {
                var ClickHandler = new EventHandler(rdbShow2ScoreboardPic_Click);
                if (_rdbShow2ScoreboardPic is not null)
                {
                    _rdbShow2ScoreboardPic.Click -= ClickHandler;
                }

                _rdbShow2ScoreboardPic = value;
                if (_rdbShow2ScoreboardPic is not null)
                {
                    _rdbShow2ScoreboardPic.Click += ClickHandler;
                }
            }
        }

        private System.Windows.Forms.RadioButton _rdbShow2Field;

        internal System.Windows.Forms.RadioButton rdbShow2Field
        {
            get
            {
                return _rdbShow2Field;
            }

            set
            {
                var ClickHandler = new EventHandler(rdbShow2Field_Click);
                if (_rdbShow2Field is not null)
                {
                    _rdbShow2Field.Click -= ClickHandler;
                }

                _rdbShow2Field = value;
                if (_rdbShow2Field is not null)
                {
                    _rdbShow2Field.Click += ClickHandler;
                }
            }
        }

        private System.Windows.Forms.CheckBox _chkSaveWindowState;

        internal System.Windows.Forms.CheckBox chkSaveWindowState
        {
            get
            {
                return _chkSaveWindowState;
            }

            set
            {
                var ClickHandler = new EventHandler(chkSaveWindowState_Click);
                if (_chkSaveWindowState is not null)
                {
                    _chkSaveWindowState.Click -= ClickHandler;
                }

                _chkSaveWindowState = value;
                if (_chkSaveWindowState is not null)
                {
                    _chkSaveWindowState.Click += ClickHandler;
                }
            }
        }

        internal System.Windows.Forms.TabPage TabPage6 { get; set; }
        internal GALRARIX.Options.TextSelect tsErr { get; set; }
        internal GALRARIX.Options.TextSelect tsHits { get; set; }
        internal GALRARIX.Options.TextSelect tsRuns { get; set; }
        internal GALRARIX.Options.TextSelect tsInnings { get; set; }
        internal GALRARIX.Options.TextSelect tsField { get; set; }
        internal GALRARIX.Options.TextSelect tsOut { get; set; }
        internal GALRARIX.Options.TextSelect tsStrike { get; set; }
        internal GALRARIX.Options.TextSelect tsBall { get; set; }
        internal GALRARIX.Options.TextSelect tsPitchCount { get; set; }
        internal GALRARIX.Options.TextSelect tsAtBat { get; set; }
        private System.Windows.Forms.Button _btnResetAllText;

        internal System.Windows.Forms.Button btnResetAllText
        {
            get
            {
                return _btnResetAllText;
            }

            set
            {
                var ClickHandler = new EventHandler(btnResetAllText_Click);
                if (_btnResetAllText is not null)
                {
                    _btnResetAllText.Click -= ClickHandler;
                }

                _btnResetAllText = value;
                if (_btnResetAllText is not null)
                {
                    _btnResetAllText.Click += ClickHandler;
                }
            }
        }

        internal GALRARIX.Options.TextSelect tsVisitor { get; set; }
        internal GALRARIX.Options.TextSelect tsHome { get; set; }
        internal System.Windows.Forms.TabPage TabPage7 { get; set; }
        private GALRARIX.HttpRemote.RemoteOptions _roRemote;

        internal GALRARIX.HttpRemote.RemoteOptions roRemote
        {
            get
            {
                return _roRemote;
            }

            set
            {
                var RunningChangedHandler = new GALRARIX.HttpRemote.RemoteOptions.RunningChangedEventHandler(roRemote_RunningChanged);
                var ConfigChangedHandler = new GALRARIX.HttpRemote.RemoteOptions.ConfigChangedEventHandler(roRemote_ConfigChanged);
                if (_roRemote is not null)
                {
                    _roRemote.RunningChanged -= RunningChangedHandler;
                    _roRemote.ConfigChanged -= ConfigChangedHandler;
                }

                _roRemote = value;
                if (_roRemote is not null)
                {
                    _roRemote.RunningChanged += RunningChangedHandler;
                    _roRemote.ConfigChanged += ConfigChangedHandler;
                }
            }
        }
    }
}
