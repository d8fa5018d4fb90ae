/*
 * Holds program-wide state as statics: two option stores, the registration object and the key
 * strings used to read and write options. The static constructor creates the stores and the
 * registration object from the program name, the main program code, the application version and
 * the website text, then adds the lower program codes. While that object is assigned, its
 * visibility event switches message processing on the scoreboard form's remote server.
 */
using Baseball_Scoreboard_Pro.My;
using GALRARIX.Options;
using GALRARIX.Registration;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Runtime.CompilerServices;

namespace Baseball_Scoreboard_Pro
{
    [StandardModule]
    internal sealed class modScoreboard
    {
        /// <summary>
        /// Shared option store: frmSplash reads and writes ShowHelpAfterSplash in it and saves it
        /// to the registry, and SaveWindowState reads it.
        /// </summary>
        internal static OptionStore SBOptions;

        /// <summary>
        /// Second option store, created along with SBOptions in the static constructor.
        /// </summary>
        internal static OptionStore m_oRemoteOptions;

        internal const string cProgramName = "Baseball Scoreboard Pro";

        /// <summary>
        /// These codes feed MyReg: the static constructor passes 1111 as a literal to the RegMain
        /// constructor and passes the three int codes to AddLowerProgramCode.
        /// </summary>
        internal const int cProgramCodeWithOutControlScreen = 1045;

        internal const int cProgramCodeWITHControlScreen = 1046;

        internal const int cProgramCodeWITHControlScreenWITHOUTNORRIREX = 1075;

        internal const long cProgramCodeWITHControlScreenWebRemote = 1111L;

        /// <summary>
        /// The static constructor passes the same text as a literal, so changing this constant
        /// alone does not change what MyReg receives.
        /// </summary>
        public const string cWebsiteURL = "www.NorriRex.com";

        [AccessedThroughProperty("MyReg")]
        private static RegMain _MyReg;

        /// <summary>
        /// Several key groups share text: cCTeamNameHome and cTTeamNameHome are both
        /// "TeamNameHome", and cKBuzzer and cSBuzzer are both "Buzzer". Used on the same store,
        /// they address one entry.
        /// </summary>
        internal const string cKBallCountPlus1 = "BallCountPlus1";

        internal const string cKStrikeCountPlus1 = "StrikeCountPlus1";

        internal const string cKOutCountPlus1 = "OutCountPlus1";

        internal const string cKPitchCountPlus1 = "PitchCountPlus1";

        internal const string cKBuzzer = "Buzzer";

        internal const string cKHorn = "Horn";

        internal const string cKClearValue = "ClearValue";

        internal const string cKNewGame = "NewGame";

        internal const string cKNewBatter = "NewBatter";

        internal const string cKNewInning = "NewInning";

        internal const string cKNewPitcher = "NewPitcher";

        internal const string cCFormBackground = "FormBackground";

        internal const string cCNumberBackground = "NumberBackground";

        internal const string cCScores = "Scores";

        internal const string cCText = "Text";

        internal const string cCInningStats = "InningStats";

        internal const string cCBases = "Bases";

        internal const string cCTeamNameHome = "TeamNameHome";

        internal const string cCTeamNameVisitor = "TeamNameVisitor";

        internal const string cCSelectedElement = "SelectedElement";

        internal const string cTSelectedThickness = "SelectedThicknes";

        internal const string cTTeamNameHome = "TeamNameHome";

        internal const string cTTeamNameVisitor = "TeamNameVisitor";

        internal const string cTTitle = "Title";

        internal const string cTAtBat = "AtBat";

        internal const string cTPitchCount = "PitchCount";

        internal const string cTBall = "Ball";

        internal const string cTStrike = "Strike";

        internal const string cTOut = "Out";

        internal const string cTField = "Field";

        internal const string cTInnings = "Innings";

        internal const string cTRuns = "Runs";

        internal const string cTHits = "Hits";

        internal const string cTErr = "Err";

        internal const string cTHome = "Home";

        internal const string cTVisitor = "Visitor";

        /// <summary>
        /// Display texts paired by suffix with the cT keys above; for example, cTBall is "Ball"
        /// while cTDBall is "BALL".
        /// </summary>
        internal const string cTDAtBat = "AT BAT";

        internal const string cTDPitchCount = "PITCHES";

        internal const string cTDBall = "BALL";

        internal const string cTDStrike = "STRIKE";

        internal const string cTDOut = "OUT";

        internal const string cTDField = "FIELD";

        internal const string cTDInnings = "INNINGS";

        internal const string cTDRuns = "RUNS";

        internal const string cTDHits = "HITS";

        internal const string cTDErr = "ERR";

        internal const string cTDHome = "Home";

        internal const string cTDVisitor = "Visitor";

        internal const string cTShowControlScreen = "ShowControlScreen";

        internal const string cTShowPitchCount = "ShowPitchCount";

        internal const string cTShowField = "ShowField";

        public const string cTSaveWindowState = "SaveWindowState";

        internal const string cTShowHelpAfterSplash = "ShowHelpAfterSplash";

        internal const string cPTeamLogoHome = "TeamLogoHome";

        internal const string cPTeamLogoVisitor = "TeamLogoVisitor";

        internal const string cPScoreboard = "ScoreboardPicture";

        internal const string cSBuzzer = "Buzzer";

        internal const string cSHorn = "Horn";

        internal const string cDDigitType = "DigitType";

        public const string cTRemoteUsername = "RemoteUsername";

        public const string cTRemotePassword = "RemotePassword";

        public const string cTRemotePortAuto = "RemotePortAuto";

        public const string cTRemotePortAutoPreferred = "RemotePortAutoPreferred";

        public const string cTRemotePort = "RemotePort";

        public const string cTRemoteRunning = "RemoteRunning";

        /// <summary>
        /// The setter moves the visibility handler from the old RegMain to the new one, so
        /// assigning MyReg is what wires the event; Synchronized on a static member locks on the
        /// type.
        /// </summary>
        internal static RegMain MyReg
        {
            get
            {
                return _MyReg;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                RegMain.VerifyRegDuringRunVisibleChangedEventHandler value2 = new RegMain.VerifyRegDuringRunVisibleChangedEventHandler(MyReg_VerifyRegDuringRunVisibleChanged);
                if (_MyReg != null)
                {
                    _MyReg.VerifyRegDuringRunVisibleChanged -= value2;
                }
                _MyReg = value;
                if (_MyReg != null)
                {
                    _MyReg.VerifyRegDuringRunVisibleChanged += value2;
                }
            }
        }

        /// <summary>
        /// True only when the stored text is exactly "1"; "True", "0" or an empty value all give
        /// false.
        /// </summary>
        public static bool SaveWindowState()
        {
            return Operators.CompareString(modScoreboard.SBOptions.get_Text("SaveWindowState"), "1", false) == 0;
        }

        /// <summary>
        /// Inverts the flag: when RegMain reports Visible as true the remote server stops
        /// processing messages, and when it reports false processing resumes.
        /// </summary>
        private static void MyReg_VerifyRegDuringRunVisibleChanged(bool Visible)
        {
            MyProject.Forms.frmScoreboard.m_oRemoteServer.ProcessMessages = !Visible;
        }

        /// <summary>
        /// Runs once, before the first use of a non-const member; const keys are inlined and do not
        /// trigger it. The stores exist before MyReg is built, and MyReg is assigned through its
        /// property so the event handler is attached.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoOptimization | MethodImplOptions.NoInlining)]
        static modScoreboard()
        {
            SBOptions = new OptionStore();
            m_oRemoteOptions = new OptionStore();
            MyReg = new RegMain("Baseball Scoreboard Pro", 1111L, MyProject.Application.Info.Version.ToString(), "www.NorriRex.com");
            // The lower programs follow, from the fullest to the least, as RegMain reads its codes.
            MyReg.AddLowerProgramCode(cProgramCodeWITHControlScreenWITHOUTNORRIREX);
            MyReg.AddLowerProgramCode(cProgramCodeWITHControlScreen);
            MyReg.AddLowerProgramCode(cProgramCodeWithOutControlScreen);
        }
    }
}
