using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace Baseball_Scoreboard_Pro
{
    internal partial class frmController : System.Windows.Forms.Form
    {

        internal virtual Label lblInning6
        {
            get
            {
                return _lblInning6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblInning6 = value;
            }
        }

        internal virtual Label lblInning3
        {
            get
            {
                return _lblInning3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblInning3 = value;
            }
        }

        internal virtual Label lblInning4
        {
            get
            {
                return _lblInning4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblInning4 = value;
            }
        }

        internal virtual Label lblInning7
        {
            get
            {
                return _lblInning7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblInning7 = value;
            }
        }

        internal virtual Label lblInning5
        {
            get
            {
                return _lblInning5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblInning5 = value;
            }
        }

        internal virtual Label lblInning8
        {
            get
            {
                return _lblInning8;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblInning8 = value;
            }
        }

        internal virtual Label lblInning9
        {
            get
            {
                return _lblInning9;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblInning9 = value;
            }
        }

        internal virtual Label lblInning10
        {
            get
            {
                return _lblInning10;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblInning10 = value;
            }
        }

        internal virtual GALRARIX.LED.LEDNumber lednErrH
        {
            get
            {
                return _lednErrH;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(HighlightElement_Enter);
                if (_lednErrH is object)
                {
                    _lednErrH.Enter -= eventHandler;
                }

                _lednErrH = value;
                if (_lednErrH is object)
                {
                    _lednErrH.Enter += eventHandler;
                }
            }
        }

        internal virtual GALRARIX.LED.LEDNumber lednHitsH
        {
            get
            {
                return _lednHitsH;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(HighlightElement_Enter);
                if (_lednHitsH is object)
                {
                    _lednHitsH.Enter -= eventHandler;
                }

                _lednHitsH = value;
                if (_lednHitsH is object)
                {
                    _lednHitsH.Enter += eventHandler;
                }
            }
        }

        internal virtual GALRARIX.LED.LEDNumber lednRunsH
        {
            get
            {
                return _lednRunsH;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(HighlightElement_Enter);
                if (_lednRunsH is object)
                {
                    _lednRunsH.Enter -= eventHandler;
                }

                _lednRunsH = value;
                if (_lednRunsH is object)
                {
                    _lednRunsH.Enter += eventHandler;
                }
            }
        }

        internal virtual Label lblHits
        {
            get
            {
                return _lblHits;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblHits = value;
            }
        }

        internal virtual Label lblRuns
        {
            get
            {
                return _lblRuns;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblRuns = value;
            }
        }

        internal virtual Label lblErr
        {
            get
            {
                return _lblErr;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblErr = value;
            }
        }

        internal virtual Label lblInning2
        {
            get
            {
                return _lblInning2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblInning2 = value;
            }
        }

        internal virtual GALRARIX.LED.LEDNumber lednRunsV
        {
            get
            {
                return _lednRunsV;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(HighlightElement_Enter);
                if (_lednRunsV is object)
                {
                    _lednRunsV.Enter -= eventHandler;
                }

                _lednRunsV = value;
                if (_lednRunsV is object)
                {
                    _lednRunsV.Enter += eventHandler;
                }
            }
        }

        internal virtual GALRARIX.LED.LEDNumber lednErrV
        {
            get
            {
                return _lednErrV;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(HighlightElement_Enter);
                if (_lednErrV is object)
                {
                    _lednErrV.Enter -= eventHandler;
                }

                _lednErrV = value;
                if (_lednErrV is object)
                {
                    _lednErrV.Enter += eventHandler;
                }
            }
        }

        internal virtual GALRARIX.LED.LEDNumber lednHitsV
        {
            get
            {
                return _lednHitsV;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(HighlightElement_Enter);
                if (_lednHitsV is object)
                {
                    _lednHitsV.Enter -= eventHandler;
                }

                _lednHitsV = value;
                if (_lednHitsV is object)
                {
                    _lednHitsV.Enter += eventHandler;
                }
            }
        }

        internal virtual GALRARIX.LED.LEDNumber lednScore10V
        {
            get
            {
                return _lednScore10V;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(HighlightElement_Enter);
                if (_lednScore10V is object)
                {
                    _lednScore10V.Enter -= eventHandler;
                }

                _lednScore10V = value;
                if (_lednScore10V is object)
                {
                    _lednScore10V.Enter += eventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.Timer tmrReg
        {
            get
            {
                return _tmrReg;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tmrReg = value;
            }
        }

        internal virtual GALRARIX.LED.LEDNumber lednScore10H
        {
            get
            {
                return _lednScore10H;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(HighlightElement_Enter);
                if (_lednScore10H is object)
                {
                    _lednScore10H.Enter -= eventHandler;
                }

                _lednScore10H = value;
                if (_lednScore10H is object)
                {
                    _lednScore10H.Enter += eventHandler;
                }
            }
        }

        internal virtual GALRARIX.LED.LEDNumber lednScore9H
        {
            get
            {
                return _lednScore9H;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(HighlightElement_Enter);
                if (_lednScore9H is object)
                {
                    _lednScore9H.Enter -= eventHandler;
                }

                _lednScore9H = value;
                if (_lednScore9H is object)
                {
                    _lednScore9H.Enter += eventHandler;
                }
            }
        }

        internal virtual GALRARIX.LED.LEDNumber lednScore9V
        {
            get
            {
                return _lednScore9V;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(HighlightElement_Enter);
                if (_lednScore9V is object)
                {
                    _lednScore9V.Enter -= eventHandler;
                }

                _lednScore9V = value;
                if (_lednScore9V is object)
                {
                    _lednScore9V.Enter += eventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.Timer tmrClocks
        {
            get
            {
                return _tmrClocks;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tmrClocks = value;
            }
        }

        internal virtual GALRARIX.LED.LEDNumber lednScore8V
        {
            get
            {
                return _lednScore8V;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(HighlightElement_Enter);
                if (_lednScore8V is object)
                {
                    _lednScore8V.Enter -= eventHandler;
                }

                _lednScore8V = value;
                if (_lednScore8V is object)
                {
                    _lednScore8V.Enter += eventHandler;
                }
            }
        }

        internal virtual GALRARIX.LED.LEDNumber lednScore8H
        {
            get
            {
                return _lednScore8H;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(HighlightElement_Enter);
                if (_lednScore8H is object)
                {
                    _lednScore8H.Enter -= eventHandler;
                }

                _lednScore8H = value;
                if (_lednScore8H is object)
                {
                    _lednScore8H.Enter += eventHandler;
                }
            }
        }

        internal virtual GALRARIX.LED.LEDNumber lednScore7V
        {
            get
            {
                return _lednScore7V;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(HighlightElement_Enter);
                if (_lednScore7V is object)
                {
                    _lednScore7V.Enter -= eventHandler;
                }

                _lednScore7V = value;
                if (_lednScore7V is object)
                {
                    _lednScore7V.Enter += eventHandler;
                }
            }
        }

        internal virtual GALRARIX.LED.LEDNumber lednScore7H
        {
            get
            {
                return _lednScore7H;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(HighlightElement_Enter);
                if (_lednScore7H is object)
                {
                    _lednScore7H.Enter -= eventHandler;
                }

                _lednScore7H = value;
                if (_lednScore7H is object)
                {
                    _lednScore7H.Enter += eventHandler;
                }
            }
        }

        internal virtual GALRARIX.LED.LEDNumber lednScore6V
        {
            get
            {
                return _lednScore6V;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(HighlightElement_Enter);
                if (_lednScore6V is object)
                {
                    _lednScore6V.Enter -= eventHandler;
                }

                _lednScore6V = value;
                if (_lednScore6V is object)
                {
                    _lednScore6V.Enter += eventHandler;
                }
            }
        }

        internal virtual GALRARIX.LED.LEDNumber lednScore6H
        {
            get
            {
                return _lednScore6H;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(HighlightElement_Enter);
                if (_lednScore6H is object)
                {
                    _lednScore6H.Enter -= eventHandler;
                }

                _lednScore6H = value;
                if (_lednScore6H is object)
                {
                    _lednScore6H.Enter += eventHandler;
                }
            }
        }

        internal virtual GALRARIX.LED.LEDNumber lednScore5V
        {
            get
            {
                return _lednScore5V;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(HighlightElement_Enter);
                if (_lednScore5V is object)
                {
                    _lednScore5V.Enter -= eventHandler;
                }

                _lednScore5V = value;
                if (_lednScore5V is object)
                {
                    _lednScore5V.Enter += eventHandler;
                }
            }
        }

        internal virtual GALRARIX.LED.LEDNumber lednScore5H
        {
            get
            {
                return _lednScore5H;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(HighlightElement_Enter);
                if (_lednScore5H is object)
                {
                    _lednScore5H.Enter -= eventHandler;
                }

                _lednScore5H = value;
                if (_lednScore5H is object)
                {
                    _lednScore5H.Enter += eventHandler;
                }
            }
        }

        internal virtual GALRARIX.LED.LEDNumber lednScore4V
        {
            get
            {
                return _lednScore4V;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(HighlightElement_Enter);
                if (_lednScore4V is object)
                {
                    _lednScore4V.Enter -= eventHandler;
                }

                _lednScore4V = value;
                if (_lednScore4V is object)
                {
                    _lednScore4V.Enter += eventHandler;
                }
            }
        }

        internal virtual GALRARIX.LED.LEDNumber lednScore4H
        {
            get
            {
                return _lednScore4H;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(HighlightElement_Enter);
                if (_lednScore4H is object)
                {
                    _lednScore4H.Enter -= eventHandler;
                }

                _lednScore4H = value;
                if (_lednScore4H is object)
                {
                    _lednScore4H.Enter += eventHandler;
                }
            }
        }

        internal virtual GALRARIX.LED.LEDNumber lednScore3V
        {
            get
            {
                return _lednScore3V;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(HighlightElement_Enter);
                if (_lednScore3V is object)
                {
                    _lednScore3V.Enter -= eventHandler;
                }

                _lednScore3V = value;
                if (_lednScore3V is object)
                {
                    _lednScore3V.Enter += eventHandler;
                }
            }
        }

        internal virtual GALRARIX.LED.LEDNumber lednScore3H
        {
            get
            {
                return _lednScore3H;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(HighlightElement_Enter);
                if (_lednScore3H is object)
                {
                    _lednScore3H.Enter -= eventHandler;
                }

                _lednScore3H = value;
                if (_lednScore3H is object)
                {
                    _lednScore3H.Enter += eventHandler;
                }
            }
        }

        internal virtual GALRARIX.LED.LEDNumber lednScore2V
        {
            get
            {
                return _lednScore2V;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(HighlightElement_Enter);
                if (_lednScore2V is object)
                {
                    _lednScore2V.Enter -= eventHandler;
                }

                _lednScore2V = value;
                if (_lednScore2V is object)
                {
                    _lednScore2V.Enter += eventHandler;
                }
            }
        }

        internal virtual GALRARIX.LED.LEDNumber lednScore1V
        {
            get
            {
                return _lednScore1V;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(HighlightElement_Enter);
                if (_lednScore1V is object)
                {
                    _lednScore1V.Enter -= eventHandler;
                }

                _lednScore1V = value;
                if (_lednScore1V is object)
                {
                    _lednScore1V.Enter += eventHandler;
                }
            }
        }

        internal virtual GALRARIX.LED.LEDNumber lednScore2H
        {
            get
            {
                return _lednScore2H;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(HighlightElement_Enter);
                if (_lednScore2H is object)
                {
                    _lednScore2H.Enter -= eventHandler;
                }

                _lednScore2H = value;
                if (_lednScore2H is object)
                {
                    _lednScore2H.Enter += eventHandler;
                }
            }
        }

        internal virtual GALRARIX.LED.LEDNumber lednScore1H
        {
            get
            {
                return _lednScore1H;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(HighlightElement_Enter);
                if (_lednScore1H is object)
                {
                    _lednScore1H.Enter -= eventHandler;
                }

                _lednScore1H = value;
                if (_lednScore1H is object)
                {
                    _lednScore1H.Enter += eventHandler;
                }
            }
        }

        internal virtual Label lblInning1
        {
            get
            {
                return _lblInning1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblInning1 = value;
            }
        }

        internal virtual PictureBox picTeamLogoVisitor
        {
            get
            {
                return _picTeamLogoVisitor;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _picTeamLogoVisitor = value;
            }
        }

        internal virtual Label lblTeamNameVisitor
        {
            get
            {
                return _lblTeamNameVisitor;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblTeamNameVisitor = value;
            }
        }

        internal virtual Label lblTitle
        {
            get
            {
                return _lblTitle;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblTitle = value;
            }
        }

        internal virtual Label lblTeamNameHome
        {
            get
            {
                return _lblTeamNameHome;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblTeamNameHome = value;
            }
        }

        internal virtual PictureBox picTeamLogoHome
        {
            get
            {
                return _picTeamLogoHome;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _picTeamLogoHome = value;
            }
        }

        internal virtual Label lblCreatedBy
        {
            get
            {
                return _lblCreatedBy;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblCreatedBy = value;
            }
        }

        internal virtual GALRARIX.Common.Highlight MyHighlight
        {
            get
            {
                return _MyHighlight;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _MyHighlight = value;
            }
        }

        internal virtual Microsoft.VisualBasic.PowerPacks.RectangleShape shpOuter
        {
            get
            {
                return _shpOuter;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var previewKeyDownEventHandler = new PreviewKeyDownEventHandler(ArrowKeys_PreviewKeyDown);
                var enterEventHandler = new EventHandler(HighlightNothing_Enter);
                if (_shpOuter is object)
                {
                    _shpOuter.PreviewKeyDown -= previewKeyDownEventHandler;
                    _shpOuter.Enter -= enterEventHandler;
                }

                _shpOuter = value;
                if (_shpOuter is object)
                {
                    _shpOuter.PreviewKeyDown += previewKeyDownEventHandler;
                    _shpOuter.Enter += enterEventHandler;
                }
            }
        }

        internal virtual Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer1
        {
            get
            {
                return _ShapeContainer1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ShapeContainer1 = value;
            }
        }

        internal virtual System.Windows.Forms.TableLayoutPanel tlpErrV
        {
            get
            {
                return _tlpErrV;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tlpErrV = value;
            }
        }

        internal virtual System.Windows.Forms.Button btnErrVMinus1
        {
            get
            {
                return _btnErrVMinus1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var previewKeyDownEventHandler = new PreviewKeyDownEventHandler(ArrowKeys_PreviewKeyDown);
                var enterEventHandler = new EventHandler(HighlightNothing_Enter);
                var clickEventHandler = new EventHandler(btnErrVMinus1_Click);
                if (_btnErrVMinus1 is object)
                {
                    _btnErrVMinus1.PreviewKeyDown -= previewKeyDownEventHandler;
                    _btnErrVMinus1.Enter -= enterEventHandler;
                    _btnErrVMinus1.Click -= clickEventHandler;
                }

                _btnErrVMinus1 = value;
                if (_btnErrVMinus1 is object)
                {
                    _btnErrVMinus1.PreviewKeyDown += previewKeyDownEventHandler;
                    _btnErrVMinus1.Enter += enterEventHandler;
                    _btnErrVMinus1.Click += clickEventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.Button btnErrVPlus1
        {
            get
            {
                return _btnErrVPlus1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var previewKeyDownEventHandler = new PreviewKeyDownEventHandler(ArrowKeys_PreviewKeyDown);
                var enterEventHandler = new EventHandler(HighlightNothing_Enter);
                var clickEventHandler = new EventHandler(btnErrVPlus1_Click);
                if (_btnErrVPlus1 is object)
                {
                    _btnErrVPlus1.PreviewKeyDown -= previewKeyDownEventHandler;
                    _btnErrVPlus1.Enter -= enterEventHandler;
                    _btnErrVPlus1.Click -= clickEventHandler;
                }

                _btnErrVPlus1 = value;
                if (_btnErrVPlus1 is object)
                {
                    _btnErrVPlus1.PreviewKeyDown += previewKeyDownEventHandler;
                    _btnErrVPlus1.Enter += enterEventHandler;
                    _btnErrVPlus1.Click += clickEventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.TableLayoutPanel tlpErrH
        {
            get
            {
                return _tlpErrH;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tlpErrH = value;
            }
        }

        internal virtual System.Windows.Forms.Button btnErrHMinus1
        {
            get
            {
                return _btnErrHMinus1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var clickEventHandler = new EventHandler(btnErrHMinus1_Click);
                var previewKeyDownEventHandler = new PreviewKeyDownEventHandler(ArrowKeys_PreviewKeyDown);
                var enterEventHandler = new EventHandler(HighlightNothing_Enter);
                if (_btnErrHMinus1 is object)
                {
                    _btnErrHMinus1.Click -= clickEventHandler;
                    _btnErrHMinus1.PreviewKeyDown -= previewKeyDownEventHandler;
                    _btnErrHMinus1.Enter -= enterEventHandler;
                }

                _btnErrHMinus1 = value;
                if (_btnErrHMinus1 is object)
                {
                    _btnErrHMinus1.Click += clickEventHandler;
                    _btnErrHMinus1.PreviewKeyDown += previewKeyDownEventHandler;
                    _btnErrHMinus1.Enter += enterEventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.Button btnErrHPlus1
        {
            get
            {
                return _btnErrHPlus1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var clickEventHandler = new EventHandler(btnErrHPlus1_Click);
                var previewKeyDownEventHandler = new PreviewKeyDownEventHandler(ArrowKeys_PreviewKeyDown);
                var enterEventHandler = new EventHandler(HighlightNothing_Enter);
                if (_btnErrHPlus1 is object)
                {
                    _btnErrHPlus1.Click -= clickEventHandler;
                    _btnErrHPlus1.PreviewKeyDown -= previewKeyDownEventHandler;
                    _btnErrHPlus1.Enter -= enterEventHandler;
                }

                _btnErrHPlus1 = value;
                if (_btnErrHPlus1 is object)
                {
                    _btnErrHPlus1.Click += clickEventHandler;
                    _btnErrHPlus1.PreviewKeyDown += previewKeyDownEventHandler;
                    _btnErrHPlus1.Enter += enterEventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.TableLayoutPanel tlpHitsH
        {
            get
            {
                return _tlpHitsH;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tlpHitsH = value;
            }
        }

        internal virtual System.Windows.Forms.Button btnHitsHMinus1
        {
            get
            {
                return _btnHitsHMinus1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var clickEventHandler = new EventHandler(btnHitsHMinus1_Click);
                var previewKeyDownEventHandler = new PreviewKeyDownEventHandler(ArrowKeys_PreviewKeyDown);
                var enterEventHandler = new EventHandler(HighlightNothing_Enter);
                if (_btnHitsHMinus1 is object)
                {
                    _btnHitsHMinus1.Click -= clickEventHandler;
                    _btnHitsHMinus1.PreviewKeyDown -= previewKeyDownEventHandler;
                    _btnHitsHMinus1.Enter -= enterEventHandler;
                }

                _btnHitsHMinus1 = value;
                if (_btnHitsHMinus1 is object)
                {
                    _btnHitsHMinus1.Click += clickEventHandler;
                    _btnHitsHMinus1.PreviewKeyDown += previewKeyDownEventHandler;
                    _btnHitsHMinus1.Enter += enterEventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.Button btnHitsHPlus1
        {
            get
            {
                return _btnHitsHPlus1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var clickEventHandler = new EventHandler(btnHitsHPlus1_Click);
                var previewKeyDownEventHandler = new PreviewKeyDownEventHandler(ArrowKeys_PreviewKeyDown);
                var enterEventHandler = new EventHandler(HighlightNothing_Enter);
                if (_btnHitsHPlus1 is object)
                {
                    _btnHitsHPlus1.Click -= clickEventHandler;
                    _btnHitsHPlus1.PreviewKeyDown -= previewKeyDownEventHandler;
                    _btnHitsHPlus1.Enter -= enterEventHandler;
                }

                _btnHitsHPlus1 = value;
                if (_btnHitsHPlus1 is object)
                {
                    _btnHitsHPlus1.Click += clickEventHandler;
                    _btnHitsHPlus1.PreviewKeyDown += previewKeyDownEventHandler;
                    _btnHitsHPlus1.Enter += enterEventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.TableLayoutPanel tlpHitsV
        {
            get
            {
                return _tlpHitsV;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tlpHitsV = value;
            }
        }

        internal virtual System.Windows.Forms.Button btnHitsVMinus1
        {
            get
            {
                return _btnHitsVMinus1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var previewKeyDownEventHandler = new PreviewKeyDownEventHandler(ArrowKeys_PreviewKeyDown);
                var enterEventHandler = new EventHandler(HighlightNothing_Enter);
                var clickEventHandler = new EventHandler(btnHitsVMinus1_Click);
                if (_btnHitsVMinus1 is object)
                {
                    _btnHitsVMinus1.PreviewKeyDown -= previewKeyDownEventHandler;
                    _btnHitsVMinus1.Enter -= enterEventHandler;
                    _btnHitsVMinus1.Click -= clickEventHandler;
                }

                _btnHitsVMinus1 = value;
                if (_btnHitsVMinus1 is object)
                {
                    _btnHitsVMinus1.PreviewKeyDown += previewKeyDownEventHandler;
                    _btnHitsVMinus1.Enter += enterEventHandler;
                    _btnHitsVMinus1.Click += clickEventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.Button btnHitsVPlus1
        {
            get
            {
                return _btnHitsVPlus1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var previewKeyDownEventHandler = new PreviewKeyDownEventHandler(ArrowKeys_PreviewKeyDown);
                var enterEventHandler = new EventHandler(HighlightNothing_Enter);
                var clickEventHandler = new EventHandler(btnHitsVPlus1_Click);
                if (_btnHitsVPlus1 is object)
                {
                    _btnHitsVPlus1.PreviewKeyDown -= previewKeyDownEventHandler;
                    _btnHitsVPlus1.Enter -= enterEventHandler;
                    _btnHitsVPlus1.Click -= clickEventHandler;
                }

                _btnHitsVPlus1 = value;
                if (_btnHitsVPlus1 is object)
                {
                    _btnHitsVPlus1.PreviewKeyDown += previewKeyDownEventHandler;
                    _btnHitsVPlus1.Enter += enterEventHandler;
                    _btnHitsVPlus1.Click += clickEventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.TableLayoutPanel TableLayoutPanel20
        {
            get
            {
                return _TableLayoutPanel20;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TableLayoutPanel20 = value;
            }
        }
    }
}
