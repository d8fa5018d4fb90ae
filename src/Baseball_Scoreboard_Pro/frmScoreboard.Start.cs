using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using GALRARIX.Common;
using GALRARIX.Handlers;
using GALRARIX.LED;
using GALRARIX.Options;
using GALRARIX.Registration;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Baseball_Scoreboard_Pro
{
    internal partial class frmScoreboard
    {
        private const string cWindowName = "Scoreboard";
        private IContainer components;
        private Stretch m_oStretch;
        private GALRARIX.Common.WindowState m_oWindowState;
        private RedrawCover m_oCover;
        private TextAutoSize tasNames;
        private TextAutoSize tasTitle;
        private TextAutoSize tasTopRow;
        private TextAutoSize tasBottomRow;
        private TextAutoSize tasPitchTeam;

        /// <summary>
        /// The bases as the game knows them. Lighting one lights its diamond on every window that
        /// shows it (AddDiamond).
        /// </summary>
        internal BaseLight Base1;
        internal BaseLight Base2;
        internal BaseLight Base3;

        // Backing fields of the wrapper properties in frmScoreboard.WrapperProperties.cs
        [AccessedThroughProperty("diaBase1")]
        private GALRARIX.Common.DiamondShape _diaBase1;
        [AccessedThroughProperty("diaBase2")]
        private GALRARIX.Common.DiamondShape _diaBase2;
        [AccessedThroughProperty("diaBase3")]
        private GALRARIX.Common.DiamondShape _diaBase3;
        [AccessedThroughProperty("DiamondShape10")]
        private GALRARIX.Common.DiamondShape _DiamondShape10;
        [AccessedThroughProperty("DiamondShape11")]
        private GALRARIX.Common.DiamondShape _DiamondShape11;
        [AccessedThroughProperty("DiamondShape12")]
        private GALRARIX.Common.DiamondShape _DiamondShape12;
        [AccessedThroughProperty("hBall")]
        private GALRARIX.Handlers.NumberHandler _hBall;
        [AccessedThroughProperty("hErrH")]
        private GALRARIX.Handlers.NumberHandler _hErrH;
        [AccessedThroughProperty("hErrV")]
        private GALRARIX.Handlers.NumberHandler _hErrV;
        [AccessedThroughProperty("hHitsH")]
        private GALRARIX.Handlers.NumberHandler _hHitsH;
        [AccessedThroughProperty("hHitsV")]
        private GALRARIX.Handlers.NumberHandler _hHitsV;
        [AccessedThroughProperty("hOut")]
        private GALRARIX.Handlers.NumberHandler _hOut;
        [AccessedThroughProperty("hPitchCountAtBat")]
        private GALRARIX.Handlers.NumberHandler _hPitchCountAtBat;
        [AccessedThroughProperty("hRunsH")]
        private GALRARIX.Handlers.NumberHandler _hRunsH;
        [AccessedThroughProperty("hRunsV")]
        private GALRARIX.Handlers.NumberHandler _hRunsV;
        [AccessedThroughProperty("hScore10H")]
        private GALRARIX.Handlers.NumberHandler _hScore10H;
        [AccessedThroughProperty("hScore10V")]
        private GALRARIX.Handlers.NumberHandler _hScore10V;
        [AccessedThroughProperty("hScore1H")]
        private GALRARIX.Handlers.NumberHandler _hScore1H;
        [AccessedThroughProperty("hScore1V")]
        private GALRARIX.Handlers.NumberHandler _hScore1V;
        [AccessedThroughProperty("hScore2H")]
        private GALRARIX.Handlers.NumberHandler _hScore2H;
        [AccessedThroughProperty("hScore2V")]
        private GALRARIX.Handlers.NumberHandler _hScore2V;
        [AccessedThroughProperty("hScore3H")]
        private GALRARIX.Handlers.NumberHandler _hScore3H;
        [AccessedThroughProperty("hScore3V")]
        private GALRARIX.Handlers.NumberHandler _hScore3V;
        [AccessedThroughProperty("hScore4H")]
        private GALRARIX.Handlers.NumberHandler _hScore4H;
        [AccessedThroughProperty("hScore4V")]
        private GALRARIX.Handlers.NumberHandler _hScore4V;
        [AccessedThroughProperty("hScore5H")]
        private GALRARIX.Handlers.NumberHandler _hScore5H;
        [AccessedThroughProperty("hScore5V")]
        private GALRARIX.Handlers.NumberHandler _hScore5V;
        [AccessedThroughProperty("hScore6H")]
        private GALRARIX.Handlers.NumberHandler _hScore6H;
        [AccessedThroughProperty("hScore6V")]
        private GALRARIX.Handlers.NumberHandler _hScore6V;
        [AccessedThroughProperty("hScore7H")]
        private GALRARIX.Handlers.NumberHandler _hScore7H;
        [AccessedThroughProperty("hScore7V")]
        private GALRARIX.Handlers.NumberHandler _hScore7V;
        [AccessedThroughProperty("hScore8H")]
        private GALRARIX.Handlers.NumberHandler _hScore8H;
        [AccessedThroughProperty("hScore8V")]
        private GALRARIX.Handlers.NumberHandler _hScore8V;
        [AccessedThroughProperty("hScore9H")]
        private GALRARIX.Handlers.NumberHandler _hScore9H;
        [AccessedThroughProperty("hScore9V")]
        private GALRARIX.Handlers.NumberHandler _hScore9V;
        [AccessedThroughProperty("hStrike")]
        private GALRARIX.Handlers.NumberHandler _hStrike;
        [AccessedThroughProperty("Label24")]
        private System.Windows.Forms.Label _Label24;
        [AccessedThroughProperty("Label25")]
        private System.Windows.Forms.Label _Label25;
        [AccessedThroughProperty("Label26")]
        private System.Windows.Forms.Label _Label26;
        [AccessedThroughProperty("Label27")]
        private System.Windows.Forms.Label _Label27;
        [AccessedThroughProperty("Label28")]
        private System.Windows.Forms.Label _Label28;
        [AccessedThroughProperty("Label29")]
        private System.Windows.Forms.Label _Label29;
        [AccessedThroughProperty("Label30")]
        private System.Windows.Forms.Label _Label30;
        [AccessedThroughProperty("Label31")]
        private System.Windows.Forms.Label _Label31;
        [AccessedThroughProperty("Label32")]
        private System.Windows.Forms.Label _Label32;
        [AccessedThroughProperty("Label33")]
        private System.Windows.Forms.Label _Label33;
        [AccessedThroughProperty("Label34")]
        private System.Windows.Forms.Label _Label34;
        [AccessedThroughProperty("lblField")]
        private System.Windows.Forms.Label _lblField;
        [AccessedThroughProperty("lblPitchTeam")]
        private System.Windows.Forms.Label _lblPitchTeam;
        [AccessedThroughProperty("lednOut")]
        private GALRARIX.LED.LEDNumber _lednOut;
        [AccessedThroughProperty("LedNumber4")]
        private GALRARIX.LED.LEDNumber _LedNumber4;
        [AccessedThroughProperty("LedNumber5")]
        private GALRARIX.LED.LEDNumber _LedNumber5;
        [AccessedThroughProperty("m_oContentTokenHandler")]
        private GALRARIX.HttpRemote.ContentTokenHandler _m_oContentTokenHandler;
        [AccessedThroughProperty("m_oRemoteServer")]
        private GALRARIX.HttpRemote.HttpRemoteServer _m_oRemoteServer;
        [AccessedThroughProperty("m_oScore10HRemote")]
        private GALRARIX.HttpRemote.RemoteNumber _m_oScore10HRemote;
        [AccessedThroughProperty("m_oScore1HRemote")]
        private GALRARIX.HttpRemote.RemoteNumber _m_oScore1HRemote;
        [AccessedThroughProperty("m_oScore1VRemote")]
        private GALRARIX.HttpRemote.RemoteNumber _m_oScore1VRemote;
        [AccessedThroughProperty("m_oScore2HRemote")]
        private GALRARIX.HttpRemote.RemoteNumber _m_oScore2HRemote;
        [AccessedThroughProperty("m_oScore2VRemote")]
        private GALRARIX.HttpRemote.RemoteNumber _m_oScore2VRemote;
        [AccessedThroughProperty("m_oScore3HRemote")]
        private GALRARIX.HttpRemote.RemoteNumber _m_oScore3HRemote;
        [AccessedThroughProperty("m_oScore3VRemote")]
        private GALRARIX.HttpRemote.RemoteNumber _m_oScore3VRemote;
        [AccessedThroughProperty("m_oScore4HRemote")]
        private GALRARIX.HttpRemote.RemoteNumber _m_oScore4HRemote;
        [AccessedThroughProperty("m_oScore4VRemote")]
        private GALRARIX.HttpRemote.RemoteNumber _m_oScore4VRemote;
        [AccessedThroughProperty("m_oScore5HRemote")]
        private GALRARIX.HttpRemote.RemoteNumber _m_oScore5HRemote;
        [AccessedThroughProperty("m_oScore5VRemote")]
        private GALRARIX.HttpRemote.RemoteNumber _m_oScore5VRemote;
        [AccessedThroughProperty("m_oScore6HRemote")]
        private GALRARIX.HttpRemote.RemoteNumber _m_oScore6HRemote;
        [AccessedThroughProperty("m_oScore6VRemote")]
        private GALRARIX.HttpRemote.RemoteNumber _m_oScore6VRemote;
        [AccessedThroughProperty("m_oScore7HRemote")]
        private GALRARIX.HttpRemote.RemoteNumber _m_oScore7HRemote;
        [AccessedThroughProperty("m_oScore7VRemote")]
        private GALRARIX.HttpRemote.RemoteNumber _m_oScore7VRemote;
        [AccessedThroughProperty("m_oScore8HRemote")]
        private GALRARIX.HttpRemote.RemoteNumber _m_oScore8HRemote;
        [AccessedThroughProperty("m_oScore8VRemote")]
        private GALRARIX.HttpRemote.RemoteNumber _m_oScore8VRemote;
        [AccessedThroughProperty("m_oScore9HRemote")]
        private GALRARIX.HttpRemote.RemoteNumber _m_oScore9HRemote;
        [AccessedThroughProperty("m_oScore9VRemote")]
        private GALRARIX.HttpRemote.RemoteNumber _m_oScore9VRemote;
        [AccessedThroughProperty("Panel4")]
        private System.Windows.Forms.Panel _Panel4;
        [AccessedThroughProperty("pnlField")]
        private System.Windows.Forms.Panel _pnlField;
        [AccessedThroughProperty("pnlScoreboard")]
        private System.Windows.Forms.Panel _pnlScoreboard;
        [AccessedThroughProperty("TableLayoutPanel12")]
        private System.Windows.Forms.TableLayoutPanel _TableLayoutPanel12;
        [AccessedThroughProperty("TableLayoutPanel13")]
        private System.Windows.Forms.TableLayoutPanel _TableLayoutPanel13;
        [AccessedThroughProperty("TableLayoutPanel14")]
        private System.Windows.Forms.TableLayoutPanel _TableLayoutPanel14;

        //************************************************************
        //Form Events
        //************************************************************
        /// <summary>
        /// The options must be defined and loaded (LoadOptions) before the scoreboard is created:
        /// the handlers, ApplyOptions and RemoteInitialize read them.
        /// </summary>
        public frmScoreboard()
        {
            Load += frmScoreboard_Load;
            SizeChanged += frmScoreboard_SizeChanged;
            FormClosing += frmScoreboard_FormClosing;
            KeyDown += frmScoreboard_KeyDown;
            KeyUp += frmScoreboard_KeyUp;

            // RedrawCover takes its target by ref, and C# cannot pass this by ref.
            Control coverTarget = this;
            m_oCover = new RedrawCover(ref coverTarget);

            // This call is required by the Windows Form Designer.
            InitializeComponent();
            tmrReg.Tick += tmrReg_Tick;
            // The keys act whichever number has the focus.
            KeyPreview = true;

            // One handler per number, its bounds from its LED. Totals first, so the innings' sums
            // always have somewhere to go.
            hRunsV = NewNumberHandler(lednRunsV, false);
            hRunsH = NewNumberHandler(lednRunsH, false);
            hHitsV = NewNumberHandler(lednHitsV, false);
            hHitsH = NewNumberHandler(lednHitsH, false);
            hErrV = NewNumberHandler(lednErrV, false);
            hErrH = NewNumberHandler(lednErrH, false);
            hBall = NewNumberHandler(lednBall, false);
            hStrike = NewNumberHandler(lednStrike, false);
            hOut = NewNumberHandler(lednOut, false);
            hPitchCountAtBat = NewNumberHandler(lednPitchCountAtBat, false);
            // An inning not played yet can be cleared to blank.
            hScore1V = NewNumberHandler(lednScore1V, true);
            hScore2V = NewNumberHandler(lednScore2V, true);
            hScore3V = NewNumberHandler(lednScore3V, true);
            hScore4V = NewNumberHandler(lednScore4V, true);
            hScore5V = NewNumberHandler(lednScore5V, true);
            hScore6V = NewNumberHandler(lednScore6V, true);
            hScore7V = NewNumberHandler(lednScore7V, true);
            hScore8V = NewNumberHandler(lednScore8V, true);
            hScore9V = NewNumberHandler(lednScore9V, true);
            hScore10V = NewNumberHandler(lednScore10V, true);
            hScore1H = NewNumberHandler(lednScore1H, true);
            hScore2H = NewNumberHandler(lednScore2H, true);
            hScore3H = NewNumberHandler(lednScore3H, true);
            hScore4H = NewNumberHandler(lednScore4H, true);
            hScore5H = NewNumberHandler(lednScore5H, true);
            hScore6H = NewNumberHandler(lednScore6H, true);
            hScore7H = NewNumberHandler(lednScore7H, true);
            hScore8H = NewNumberHandler(lednScore8H, true);
            hScore9H = NewNumberHandler(lednScore9H, true);
            hScore10H = NewNumberHandler(lednScore10H, true);

            // Each base starts unlit and holds this window's diamond. Other windows add their
            // diamonds through AddDiamond.
            Base1 = new BaseLight(diaBase1);
            Base2 = new BaseLight(diaBase2);
            Base3 = new BaseLight(diaBase3);

            // ApplyOptions has to come after the handlers above. It sets the clear key on every
            // handler through AllNumbers, and that array would hold null for any handler not made
            // yet.
            ApplyOptions();

            // While the program is not registered, the check comes back now and then.
            tmrReg.Enabled = !IsRegistered(modScoreboard.MyReg[0L]);

            RemoteInitialize();
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // Components are disposed only on an explicit Dispose. The base always runs, even
                // if that throws.
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private void frmScoreboard_Load(object sender, EventArgs e)
        {
            // Set the Automatic Size-Adjustments
            Control oControl = this;
            Collection oExclude = null;
            // The layout is recorded before the window state is loaded. A saved size applied by
            // m_oWindowState.Load then goes through SizeChanged and stretches from the designed
            // layout. Stretch takes its arguments by ref, hence the local copies.
            m_oStretch = new Stretch(ref oControl, ref oExclude);
            m_oStretch.RecordProps();

            // Load Window State
            string sAppName = modScoreboard.cProgramName;
            string sWindowName = cWindowName;
            Form oForm = this;
            // WindowState takes all three by ref, hence the local copies.
            m_oWindowState = new GALRARIX.Common.WindowState(ref sAppName, ref sWindowName, ref oForm);
            if (modScoreboard.SaveWindowState())
                m_oWindowState.Load();

            // Maximum font sizes
            tasNames = new TextAutoSize(false, lblTeamNameHome, lblTeamNameVisitor);
            tasTitle = new TextAutoSize(false, lblTitle);
            tasTopRow = new TextAutoSize(false, lblPitchCount, lblBall, lblStrike, lblOut, lblField);
            tasBottomRow = new TextAutoSize(false, lblInning1, lblInning2, lblInning3, lblInning4, lblInning5, lblInning6, lblInning7, lblInning8, lblInning9, lblInning10, lblRuns, lblHits, lblErr);
            tasPitchTeam = new TextAutoSize(false, lblPitchTeam);
            RefreshFonts();
            ControllerApplyOptions();
        }

        private void frmScoreboard_SizeChanged(object sender, EventArgs e)
        {
            // SizeChanged can fire before Load, while the form is still being built. Until Load
            // records the layout, m_oStretch is null and the resize is left alone.
            if (!Information.IsNothing(m_oStretch))
            {
                m_oCover.Cover();
                Collection oExclude = null;
                m_oStretch.StretchProps(ref oExclude);
                m_oCover.Uncover();
                // Every resize drops the selection, and the next Enter on a number sets it again.
                MyHighlight.SelectedElement(null, false);
                // Fonts are refreshed after the stretch so that they fit the labels' new sizes.
                RefreshFonts();
            }
        }

        /// <summary>
        /// Shapes are not controls, so the form's scaling would pass the frame by.
        /// </summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer = ShapeContainer1;
            CommonFunctions.ScaleShapes(ref shapeContainer, factor, specified);
            // ScaleShapes takes the container by ref. Writing it back keeps ShapeContainer1 right
            // if the call hands back another container.
            ShapeContainer1 = shapeContainer;
            base.ScaleControl(factor, specified);
        }

        private void RefreshFonts()
        {
            // The five sizers are made together in Load, so checking one covers all. Calls that
            // come from ApplyOptions in the constructor do nothing here.
            if (!Information.IsNothing(tasNames))
            {
                tasNames.RefreshFont();
                tasTitle.RefreshFont();
                tasTopRow.RefreshFont();
                tasBottomRow.RefreshFont();
                tasPitchTeam.RefreshFont();
            }
        }

        /// <summary>
        /// The check shows its dialog over the open windows, with a notice on each of them.
        /// </summary>
        private void tmrReg_Tick(object sender, EventArgs e)
        {
            List<ContainerControl> oWindows = new List<ContainerControl>();
            // The list is rebuilt on every tick, so windows opened since the last check get the
            // notice too.
            foreach (Form oForm in Application.OpenForms)
                oWindows.Add(oForm);
            modScoreboard.MyReg.UnlicensedNoticeContainers = oWindows;
            // The timer turns itself off once the check reports a registered copy.
            tmrReg.Enabled = !IsRegistered(modScoreboard.MyReg.VerifyRegDuringRun());
        }

        private static bool IsRegistered(RegMain.RegistrationStatusEnum Status)
        {
            // Only these two statuses count as registered, and any other status keeps the timer
            // running. The non-short-circuit | gives the same result here as || would.
            return Status == RegMain.RegistrationStatusEnum.RegisteredUnlimited | Status == RegMain.RegistrationStatusEnum.RegisteredLimited;
        }

        //************************************************************
        //Numbers
        //************************************************************
        /// <summary>
        /// A handler from 0 to the LED's MaxValue that shows on the LED and takes typed entry
        /// there; the LED's focus moves the highlight to it.
        /// </summary>
        private NumberHandler NewNumberHandler(LEDNumber Number, bool CanClear)
        {
            NumberHandler oHandler = new NumberHandler(0L, Number.MaxValue, CanClear, true, true);
            oHandler.AddLEDNumber(ref Number);
            // lednOut's property wires its own Enter.
            if (Number != lednOut)
                Number.Enter += HighlightElement_Enter;
            return oHandler;
        }

        /// <summary>
        /// A team's runs total is the sum of its innings; blank innings count 0.
        /// </summary>
        private static void RunsTotal(NumberHandler Runs, params NumberHandler[] Innings)
        {
            long lRuns = 0L;
            foreach (NumberHandler Inning in Innings)
                lRuns += checked((long)Math.Round(Conversion.Val(Inning.Value)));
            // The total is written back as plain digits, so 3 becomes "3".
            Runs.Value = Conversions.ToString(lRuns);
        }

        private void RunsTotalV()
        {
            RunsTotal(hRunsV, hScore1V, hScore2V, hScore3V, hScore4V, hScore5V, hScore6V, hScore7V, hScore8V, hScore9V, hScore10V);
        }

        private void RunsTotalH()
        {
            RunsTotal(hRunsH, hScore1H, hScore2H, hScore3H, hScore4H, hScore5H, hScore6H, hScore7H, hScore8H, hScore9H, hScore10H);
        }

        /// <summary>
        /// Every inning's change recomputes its team's whole total rather than adjusting it. The
        /// total therefore always matches the ten innings as they stand.
        /// </summary>
        private void hScore1V_ValueChanged(string NewValue, NumberHandler.ValueChangedReason Reason) { RunsTotalV(); }
        private void hScore2V_ValueChanged(string NewValue, NumberHandler.ValueChangedReason Reason) { RunsTotalV(); }
        private void hScore3V_ValueChanged(string NewValue, NumberHandler.ValueChangedReason Reason) { RunsTotalV(); }
        private void hScore4V_ValueChanged(string NewValue, NumberHandler.ValueChangedReason Reason) { RunsTotalV(); }
        private void hScore5V_ValueChanged(string NewValue, NumberHandler.ValueChangedReason Reason) { RunsTotalV(); }
        private void hScore6V_ValueChanged(string NewValue, NumberHandler.ValueChangedReason Reason) { RunsTotalV(); }
        private void hScore7V_ValueChanged(string NewValue, NumberHandler.ValueChangedReason Reason) { RunsTotalV(); }
        private void hScore8V_ValueChanged(string NewValue, NumberHandler.ValueChangedReason Reason) { RunsTotalV(); }
        private void hScore9V_ValueChanged(string NewValue, NumberHandler.ValueChangedReason Reason) { RunsTotalV(); }
        private void hScore10V_ValueChanged(string NewValue, NumberHandler.ValueChangedReason Reason) { RunsTotalV(); }
        private void hScore1H_ValueChanged(string NewValue, NumberHandler.ValueChangedReason Reason) { RunsTotalH(); }
        private void hScore2H_ValueChanged(string NewValue, NumberHandler.ValueChangedReason Reason) { RunsTotalH(); }
        private void hScore3H_ValueChanged(string NewValue, NumberHandler.ValueChangedReason Reason) { RunsTotalH(); }
        private void hScore4H_ValueChanged(string NewValue, NumberHandler.ValueChangedReason Reason) { RunsTotalH(); }
        private void hScore5H_ValueChanged(string NewValue, NumberHandler.ValueChangedReason Reason) { RunsTotalH(); }
        private void hScore6H_ValueChanged(string NewValue, NumberHandler.ValueChangedReason Reason) { RunsTotalH(); }
        private void hScore7H_ValueChanged(string NewValue, NumberHandler.ValueChangedReason Reason) { RunsTotalH(); }
        private void hScore8H_ValueChanged(string NewValue, NumberHandler.ValueChangedReason Reason) { RunsTotalH(); }
        private void hScore9H_ValueChanged(string NewValue, NumberHandler.ValueChangedReason Reason) { RunsTotalH(); }
        private void hScore10H_ValueChanged(string NewValue, NumberHandler.ValueChangedReason Reason) { RunsTotalH(); }

        /// <summary>
        /// The control screen keeps its pitch count in step here.
        /// </summary>
        private void hPitchCountAtBat_ValueChanged(string NewValue, NumberHandler.ValueChangedReason Reason)
        {
            // With no control screen there is nothing to keep in step.
            if (m_oController == null)
                return;
            // SkipUpdatingHandler keeps the box from sending the value straight back.
            bool bSkip = m_oController.SkipUpdatingHandler;
            m_oController.SkipUpdatingHandler = true;
            // Val turns the handler's text into a number for the box.
            m_oController.nudPitchCountAtBat.Value = Conversions.ToDecimal(Conversion.Val(NewValue));
            m_oController.SkipUpdatingHandler = bSkip;
        }

        //************************************************************
        //Bases and highlight
        //************************************************************
        internal void Base1Toggle()
        {
            // Going through Lit rather than one diamond keeps every window's diamond for this base
            // in step.
            Base1.Lit = !Base1.Lit;
        }

        internal void Base2Toggle()
        {
            Base2.Lit = !Base2.Lit;
        }

        internal void Base3Toggle()
        {
            Base3.Lit = !Base3.Lit;
        }

        private void diaBase1_Click(object sender, EventArgs e)
        {
            Base1Toggle();
        }

        private void diaBase2_Click(object sender, EventArgs e)
        {
            Base2Toggle();
        }

        private void diaBase3_Click(object sender, EventArgs e)
        {
            Base3Toggle();
        }

        private void HighlightElement_Enter(object sender, EventArgs e)
        {
            MyHighlight.SelectedElement((Control)sender, false);
        }

        /// <summary>
        /// A base on the field: lit or not, shown on each diamond added to it.
        /// </summary>
        internal class BaseLight
        {
            /// <summary>
            /// Diamonds are only ever added, never removed. Each one follows the base from the
            /// moment it is added.
            /// </summary>
            private readonly List<DiamondShape> m_oDiamonds = new List<DiamondShape>();
            private bool m_Lit;

            public BaseLight(DiamondShape Diamond)
            {
                AddDiamond(Diamond);
            }

            /// <summary>
            /// Another window's diamond for this base; it takes the base's state at once.
            /// </summary>
            public void AddDiamond(DiamondShape Diamond)
            {
                m_oDiamonds.Add(Diamond);
                // A diamond added later takes the current state at once, so a window opened
                // mid-game shows the runners already on base.
                Diamond.Lit = m_Lit;
            }

            public bool Lit
            {
                get
                {
                    return m_Lit;
                }
                set
                {
                    // The state is stored before the diamonds are set, so AddDiamond and the
                    // getter agree with what was last shown.
                    m_Lit = value;
                    foreach (DiamondShape Diamond in m_oDiamonds)
                        Diamond.Lit = value;
                }
            }
        }

        //************************************************************
        //Options
        //************************************************************
        /// <summary>
        /// Defines every option of modScoreboard on SBOptions and m_oRemoteOptions, each with its
        /// default (the designer's value where it draws one), then reads what was saved under
        /// ProgramName. Runs once at start, before the scoreboard is created.
        /// </summary>
        internal static void LoadOptions(string ProgramName)
        {
            OptionStore o = modScoreboard.SBOptions;
            // The defaults for every option come first and LoadFromRegistry runs after them, so a
            // saved value replaces its default.
            o.AddKey(modScoreboard.cKBallCountPlus1, "", Keys.B);
            o.AddKey(modScoreboard.cKStrikeCountPlus1, "", Keys.S);
            o.AddKey(modScoreboard.cKOutCountPlus1, "", Keys.O);
            o.AddKey(modScoreboard.cKPitchCountPlus1, "", Keys.P);
            o.AddKey(modScoreboard.cKBuzzer, "", Keys.Z);
            o.AddKey(modScoreboard.cKHorn, "", Keys.H);
            o.AddKey(modScoreboard.cKClearValue, "", Keys.Delete);
            o.AddKey(modScoreboard.cKNewGame, "", Keys.G);
            o.AddKey(modScoreboard.cKNewBatter, "", Keys.N);
            o.AddKey(modScoreboard.cKNewInning, "", Keys.I);
            o.AddKey(modScoreboard.cKNewPitcher, "", Keys.T);

            o.AddColor(modScoreboard.cCFormBackground, Color.FromArgb(64, 64, 64));
            o.AddColor(modScoreboard.cCNumberBackground, Color.Black);
            o.AddColor(modScoreboard.cCScores, Color.FromArgb(255, 128, 0));
            o.AddColor(modScoreboard.cCText, Color.White);
            o.AddColor(modScoreboard.cCInningStats, Color.Red);
            o.AddColor(modScoreboard.cCBases, Color.Yellow);
            o.AddColor(modScoreboard.cCTeamNameHome, Color.White);
            o.AddColor(modScoreboard.cCTeamNameVisitor, Color.White);
            o.AddColor(modScoreboard.cCSelectedElement, Color.FromArgb(255, 128, 0));

            // This must stay whole-number text, since ApplyOptions converts it with
            // Conversions.ToLong.
            o.AddText(modScoreboard.cTSelectedThickness, "0");
            o.AddText(modScoreboard.cTTeamNameHome, "Team");
            o.AddText(modScoreboard.cTTeamNameVisitor, "Team");
            o.AddText(modScoreboard.cTTitle, "Northfield Ballpark");
            o.AddText(modScoreboard.cTAtBat, modScoreboard.cTDAtBat);
            o.AddText(modScoreboard.cTPitchCount, modScoreboard.cTDPitchCount);
            o.AddText(modScoreboard.cTBall, modScoreboard.cTDBall);
            o.AddText(modScoreboard.cTStrike, modScoreboard.cTDStrike);
            o.AddText(modScoreboard.cTOut, modScoreboard.cTDOut);
            o.AddText(modScoreboard.cTField, modScoreboard.cTDField);
            o.AddText(modScoreboard.cTInnings, modScoreboard.cTDInnings);
            o.AddText(modScoreboard.cTRuns, modScoreboard.cTDRuns);
            o.AddText(modScoreboard.cTHits, modScoreboard.cTDHits);
            o.AddText(modScoreboard.cTErr, modScoreboard.cTDErr);
            o.AddText(modScoreboard.cTHome, modScoreboard.cTDHome);
            o.AddText(modScoreboard.cTVisitor, modScoreboard.cTDVisitor);
            // Check states as integer text, booleans as "True"/"False", as frmOptions and frmSplash
            // write them.
            o.AddText(modScoreboard.cTShowControlScreen, "0");
            o.AddText(modScoreboard.cTShowPitchCount, "0");
            o.AddText(modScoreboard.cTShowField, "0");
            o.AddText(modScoreboard.cTSaveWindowState, "0");
            o.AddText(modScoreboard.cTShowHelpAfterSplash, "False");

            o.AddPicture(modScoreboard.cPTeamLogoHome);
            o.AddPicture(modScoreboard.cPTeamLogoVisitor);
            o.AddPicture(modScoreboard.cPScoreboard);

            // The default sounds are files in a Sounds folder beside the program.
            o.AddSound(modScoreboard.cSBuzzer, Path.Combine(Application.StartupPath, "Sounds", "Buzzer.wav"));
            o.AddSound(modScoreboard.cSHorn, Path.Combine(Application.StartupPath, "Sounds", "Horn.wav"));

            o.AddDigitType(modScoreboard.cDDigitType, LEDTypeEnum.Segments);
            o.LoadFromRegistry(ProgramName);

            // The remote server's settings live in their own store, loaded under the same program
            // name.
            OptionStore r = modScoreboard.m_oRemoteOptions;
            r.AddText(modScoreboard.cTRemoteUsername, "");
            r.AddText(modScoreboard.cTRemotePassword, "");
            r.AddText(modScoreboard.cTRemotePortAuto, "True");
            r.AddText(modScoreboard.cTRemotePortAutoPreferred, "0");
            r.AddText(modScoreboard.cTRemotePort, "0");
            r.AddText(modScoreboard.cTRemoteRunning, "False");
            r.LoadFromRegistry(ProgramName);
        }

        /// <summary>
        /// Shows the options on the window: colours, texts, team names and logos, the scoreboard
        /// picture or the field, the pitch count or at bat label, the digit type and the highlight.
        /// </summary>
        internal void ApplyOptions()
        {
            OptionStore o = modScoreboard.SBOptions;
            // aScores holds the innings and the six totals, which all take the score colour.
            // aInningStats holds ball, strike, out and pitch count.
            LEDNumber[] aScores = { lednScore1V, lednScore2V, lednScore3V, lednScore4V, lednScore5V, lednScore6V, lednScore7V, lednScore8V, lednScore9V, lednScore10V,
                lednScore1H, lednScore2H, lednScore3H, lednScore4H, lednScore5H, lednScore6H, lednScore7H, lednScore8H, lednScore9H, lednScore10H,
                lednRunsV, lednRunsH, lednHitsV, lednHitsH, lednErrV, lednErrH };
            LEDNumber[] aInningStats = { lednBall, lednStrike, lednOut, lednPitchCountAtBat };
            // The team names are not in aTexts, because each takes its own colour below.
            Label[] aTexts = { lblTitle, lblInnings, lblInning1, lblInning2, lblInning3, lblInning4, lblInning5, lblInning6, lblInning7, lblInning8, lblInning9, lblInning10,
                lblRuns, lblHits, lblErr, lblPitchCount, lblBall, lblStrike, lblOut, lblField, lblPitchTeam };

            // Colours
            BackColor = o.get_Color(modScoreboard.cCFormBackground);
            foreach (LEDNumber Number in aScores)
                Number.ForeColor = o.get_Color(modScoreboard.cCScores);
            foreach (LEDNumber Number in aInningStats)
                Number.ForeColor = o.get_Color(modScoreboard.cCInningStats);
            foreach (LEDNumber Number in aScores)
                Number.BackColor = o.get_Color(modScoreboard.cCNumberBackground);
            foreach (LEDNumber Number in aInningStats)
                Number.BackColor = o.get_Color(modScoreboard.cCNumberBackground);
            pnlField.BackColor = o.get_Color(modScoreboard.cCNumberBackground);
            foreach (Label Text in aTexts)
                Text.ForeColor = o.get_Color(modScoreboard.cCText);
            shpOuter.BorderColor = o.get_Color(modScoreboard.cCText);
            lblTeamNameHome.ForeColor = o.get_Color(modScoreboard.cCTeamNameHome);
            lblTeamNameVisitor.ForeColor = o.get_Color(modScoreboard.cCTeamNameVisitor);
            diaBase1.BackColor = o.get_Color(modScoreboard.cCBases);
            diaBase2.BackColor = o.get_Color(modScoreboard.cCBases);
            diaBase3.BackColor = o.get_Color(modScoreboard.cCBases);

            // Texts
            lblTitle.Text = o.get_Text(modScoreboard.cTTitle);
            lblTeamNameHome.Text = o.get_Text(modScoreboard.cTTeamNameHome);
            lblTeamNameVisitor.Text = o.get_Text(modScoreboard.cTTeamNameVisitor);
            lblInnings.Text = o.get_Text(modScoreboard.cTInnings);
            lblRuns.Text = o.get_Text(modScoreboard.cTRuns);
            lblHits.Text = o.get_Text(modScoreboard.cTHits);
            lblErr.Text = o.get_Text(modScoreboard.cTErr);
            lblBall.Text = o.get_Text(modScoreboard.cTBall);
            lblStrike.Text = o.get_Text(modScoreboard.cTStrike);
            lblOut.Text = o.get_Text(modScoreboard.cTOut);
            lblField.Text = o.get_Text(modScoreboard.cTField);
            SetPitchingTeam(m_bHomePitching);
            // This is a binary comparison. Only the exact text "1" shows the pitch count label;
            // anything else shows the at bat label.
            if (Operators.CompareString(o.get_Text(modScoreboard.cTShowPitchCount), "1", false) == 0)
                lblPitchCount.Text = o.get_Text(modScoreboard.cTPitchCount);
            else
                lblPitchCount.Text = o.get_Text(modScoreboard.cTAtBat);

            // Logos, and the scoreboard picture or the field with its bases
            picTeamLogoHome.Image = LoadPicture(o.get_Picture(modScoreboard.cPTeamLogoHome));
            picTeamLogoVisitor.Image = LoadPicture(o.get_Picture(modScoreboard.cPTeamLogoVisitor));
            // As with the pitch count, only the exact text "1" turns the field on.
            bool ShowField = Operators.CompareString(o.get_Text(modScoreboard.cTShowField), "1", false) == 0;
            lblField.Visible = ShowField;
            pnlField.Visible = ShowField;
            // With the field shown, the scoreboard picture is dropped. Otherwise an unset or
            // missing picture file falls back to the built-in baseball image.
            if (ShowField)
                pnlScoreboard.BackgroundImage = null;
            else
                pnlScoreboard.BackgroundImage = LoadPicture(o.get_Picture(modScoreboard.cPScoreboard)) ?? My.Resources.Resources.baseball;

            // Digits, the key that clears a number, and the highlight
            foreach (LEDNumber Number in aScores)
                Number.DigitType = o.get_DigitType(modScoreboard.cDDigitType);
            foreach (LEDNumber Number in aInningStats)
                Number.DigitType = o.get_DigitType(modScoreboard.cDDigitType);
            // AllNumbers has to list every handler made in the constructor. A handler left out of
            // it is never given the clear key option.
            foreach (NumberHandler Number in AllNumbers())
                Number.ClearKey = o[modScoreboard.cKClearValue];
            MyHighlight.BackColor = o.get_Color(modScoreboard.cCSelectedElement);
            // The thickness text must be a whole number, because Conversions.ToLong throws on
            // anything else.
            MyHighlight.Thickness = Conversions.ToLong(o.get_Text(modScoreboard.cTSelectedThickness));

            RefreshFonts();
            ControllerApplyOptions();
        }

        private NumberHandler[] AllNumbers()
        {
            // There are 30 handlers: the 20 innings, the six totals, then ball, strike, out and
            // pitch count.
            return new NumberHandler[] {
                hScore1V, hScore2V, hScore3V, hScore4V, hScore5V, hScore6V, hScore7V, hScore8V, hScore9V, hScore10V,
                hScore1H, hScore2H, hScore3H, hScore4H, hScore5H, hScore6H, hScore7H, hScore8H, hScore9H, hScore10H,
                hRunsV, hRunsH, hHitsV, hHitsH, hErrV, hErrH, hBall, hStrike, hOut, hPitchCountAtBat };
        }

        /// <summary>
        /// The picture in a file, or Nothing when no file is chosen or it is gone.
        /// </summary>
        private static Image LoadPicture(string FileName)
        {
            // File.Exists is also false for a path that is not given, so an unset picture option
            // returns null here without an exception.
            if (!File.Exists(FileName))
                return null;
            // Image.FromFile keeps the file open for as long as the image lives. It throws for a
            // file that exists but is not an image.
            return Image.FromFile(FileName);
        }
    }
}
