using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
namespace Baseball_Scoreboard_Pro
{
	internal partial class frmController : System.Windows.Forms.Form
	{

		internal virtual System.Windows.Forms.Button btnScore2HMinus1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnScore2HMinus1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler clickEventHandler = btnScore2HMinus1_Click;
				PreviewKeyDownEventHandler keyEventHandler = ArrowKeys_PreviewKeyDown;
				EventHandler enterEventHandler = HighlightNothing_Enter;
				if (_btnScore2HMinus1 != null) {
					_btnScore2HMinus1.Click -= clickEventHandler;
					_btnScore2HMinus1.PreviewKeyDown -= keyEventHandler;
					_btnScore2HMinus1.Enter -= enterEventHandler;
				}
				_btnScore2HMinus1 = value;
				if (_btnScore2HMinus1 != null) {
					_btnScore2HMinus1.Click += clickEventHandler;
					_btnScore2HMinus1.PreviewKeyDown += keyEventHandler;
					_btnScore2HMinus1.Enter += enterEventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.Button btnScore2HPlus1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnScore2HPlus1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler clickEventHandler = btnScore2HPlus1_Click;
				PreviewKeyDownEventHandler keyEventHandler = ArrowKeys_PreviewKeyDown;
				EventHandler enterEventHandler = HighlightNothing_Enter;
				if (_btnScore2HPlus1 != null) {
					_btnScore2HPlus1.Click -= clickEventHandler;
					_btnScore2HPlus1.PreviewKeyDown -= keyEventHandler;
					_btnScore2HPlus1.Enter -= enterEventHandler;
				}
				_btnScore2HPlus1 = value;
				if (_btnScore2HPlus1 != null) {
					_btnScore2HPlus1.Click += clickEventHandler;
					_btnScore2HPlus1.PreviewKeyDown += keyEventHandler;
					_btnScore2HPlus1.Enter += enterEventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.TableLayoutPanel tlpScore1H {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _tlpScore1H; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _tlpScore1H = value; }
		}

		internal virtual System.Windows.Forms.Button btnScore1HMinus1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnScore1HMinus1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler clickEventHandler = btnScore1HMinus1_Click;
				PreviewKeyDownEventHandler keyEventHandler = ArrowKeys_PreviewKeyDown;
				EventHandler enterEventHandler = HighlightNothing_Enter;
				if (_btnScore1HMinus1 != null) {
					_btnScore1HMinus1.Click -= clickEventHandler;
					_btnScore1HMinus1.PreviewKeyDown -= keyEventHandler;
					_btnScore1HMinus1.Enter -= enterEventHandler;
				}
				_btnScore1HMinus1 = value;
				if (_btnScore1HMinus1 != null) {
					_btnScore1HMinus1.Click += clickEventHandler;
					_btnScore1HMinus1.PreviewKeyDown += keyEventHandler;
					_btnScore1HMinus1.Enter += enterEventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.Button btnScore1HPlus1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnScore1HPlus1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler clickEventHandler = btnScore1HPlus1_Click;
				PreviewKeyDownEventHandler keyEventHandler = ArrowKeys_PreviewKeyDown;
				EventHandler enterEventHandler = HighlightNothing_Enter;
				if (_btnScore1HPlus1 != null) {
					_btnScore1HPlus1.Click -= clickEventHandler;
					_btnScore1HPlus1.PreviewKeyDown -= keyEventHandler;
					_btnScore1HPlus1.Enter -= enterEventHandler;
				}
				_btnScore1HPlus1 = value;
				if (_btnScore1HPlus1 != null) {
					_btnScore1HPlus1.Click += clickEventHandler;
					_btnScore1HPlus1.PreviewKeyDown += keyEventHandler;
					_btnScore1HPlus1.Enter += enterEventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.TableLayoutPanel tlpScore6V {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _tlpScore6V; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _tlpScore6V = value; }
		}

		internal virtual System.Windows.Forms.Button btnScore6VMinus1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnScore6VMinus1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				PreviewKeyDownEventHandler keyEventHandler = ArrowKeys_PreviewKeyDown;
				EventHandler enterEventHandler = HighlightNothing_Enter;
				EventHandler clickEventHandler = btnScore6VMinus1_Click;
				if (_btnScore6VMinus1 != null) {
					_btnScore6VMinus1.PreviewKeyDown -= keyEventHandler;
					_btnScore6VMinus1.Enter -= enterEventHandler;
					_btnScore6VMinus1.Click -= clickEventHandler;
				}
				_btnScore6VMinus1 = value;
				if (_btnScore6VMinus1 != null) {
					_btnScore6VMinus1.PreviewKeyDown += keyEventHandler;
					_btnScore6VMinus1.Enter += enterEventHandler;
					_btnScore6VMinus1.Click += clickEventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.Button btnScore6VPlus1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnScore6VPlus1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				PreviewKeyDownEventHandler keyEventHandler = ArrowKeys_PreviewKeyDown;
				EventHandler enterEventHandler = HighlightNothing_Enter;
				EventHandler clickEventHandler = btnScore6VPlus1_Click;
				if (_btnScore6VPlus1 != null) {
					_btnScore6VPlus1.PreviewKeyDown -= keyEventHandler;
					_btnScore6VPlus1.Enter -= enterEventHandler;
					_btnScore6VPlus1.Click -= clickEventHandler;
				}
				_btnScore6VPlus1 = value;
				if (_btnScore6VPlus1 != null) {
					_btnScore6VPlus1.PreviewKeyDown += keyEventHandler;
					_btnScore6VPlus1.Enter += enterEventHandler;
					_btnScore6VPlus1.Click += clickEventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.TableLayoutPanel tlpScore5V {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _tlpScore5V; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _tlpScore5V = value; }
		}

		internal virtual System.Windows.Forms.Button btnScore5VMinus1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnScore5VMinus1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				PreviewKeyDownEventHandler keyEventHandler = ArrowKeys_PreviewKeyDown;
				EventHandler enterEventHandler = HighlightNothing_Enter;
				EventHandler clickEventHandler = btnScore5VMinus1_Click;
				if (_btnScore5VMinus1 != null) {
					_btnScore5VMinus1.PreviewKeyDown -= keyEventHandler;
					_btnScore5VMinus1.Enter -= enterEventHandler;
					_btnScore5VMinus1.Click -= clickEventHandler;
				}
				_btnScore5VMinus1 = value;
				if (_btnScore5VMinus1 != null) {
					_btnScore5VMinus1.PreviewKeyDown += keyEventHandler;
					_btnScore5VMinus1.Enter += enterEventHandler;
					_btnScore5VMinus1.Click += clickEventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.Button btnScore5VPlus1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnScore5VPlus1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				PreviewKeyDownEventHandler keyEventHandler = ArrowKeys_PreviewKeyDown;
				EventHandler enterEventHandler = HighlightNothing_Enter;
				EventHandler clickEventHandler = btnScore5VPlus1_Click;
				if (_btnScore5VPlus1 != null) {
					_btnScore5VPlus1.PreviewKeyDown -= keyEventHandler;
					_btnScore5VPlus1.Enter -= enterEventHandler;
					_btnScore5VPlus1.Click -= clickEventHandler;
				}
				_btnScore5VPlus1 = value;
				if (_btnScore5VPlus1 != null) {
					_btnScore5VPlus1.PreviewKeyDown += keyEventHandler;
					_btnScore5VPlus1.Enter += enterEventHandler;
					_btnScore5VPlus1.Click += clickEventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.TableLayoutPanel tlpScore4V {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _tlpScore4V; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _tlpScore4V = value; }
		}

		internal virtual System.Windows.Forms.Button btnScore4VMinus1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnScore4VMinus1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				PreviewKeyDownEventHandler keyEventHandler = ArrowKeys_PreviewKeyDown;
				EventHandler enterEventHandler = HighlightNothing_Enter;
				EventHandler clickEventHandler = btnScore4VMinus1_Click;
				if (_btnScore4VMinus1 != null) {
					_btnScore4VMinus1.PreviewKeyDown -= keyEventHandler;
					_btnScore4VMinus1.Enter -= enterEventHandler;
					_btnScore4VMinus1.Click -= clickEventHandler;
				}
				_btnScore4VMinus1 = value;
				if (_btnScore4VMinus1 != null) {
					_btnScore4VMinus1.PreviewKeyDown += keyEventHandler;
					_btnScore4VMinus1.Enter += enterEventHandler;
					_btnScore4VMinus1.Click += clickEventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.Button btnScore4VPlus1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnScore4VPlus1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler clickEventHandler = btnScore4VPlus1_Click;
				PreviewKeyDownEventHandler keyEventHandler = ArrowKeys_PreviewKeyDown;
				EventHandler enterEventHandler = HighlightNothing_Enter;
				if (_btnScore4VPlus1 != null) {
					_btnScore4VPlus1.Click -= clickEventHandler;
					_btnScore4VPlus1.PreviewKeyDown -= keyEventHandler;
					_btnScore4VPlus1.Enter -= enterEventHandler;
				}
				_btnScore4VPlus1 = value;
				if (_btnScore4VPlus1 != null) {
					_btnScore4VPlus1.Click += clickEventHandler;
					_btnScore4VPlus1.PreviewKeyDown += keyEventHandler;
					_btnScore4VPlus1.Enter += enterEventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.TableLayoutPanel tlpScore3V {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _tlpScore3V; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _tlpScore3V = value; }
		}

		internal virtual System.Windows.Forms.Button btnScore3VMinus1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnScore3VMinus1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				PreviewKeyDownEventHandler keyEventHandler = ArrowKeys_PreviewKeyDown;
				EventHandler enterEventHandler = HighlightNothing_Enter;
				EventHandler clickEventHandler = btnScore3VMinus1_Click;
				if (_btnScore3VMinus1 != null) {
					_btnScore3VMinus1.PreviewKeyDown -= keyEventHandler;
					_btnScore3VMinus1.Enter -= enterEventHandler;
					_btnScore3VMinus1.Click -= clickEventHandler;
				}
				_btnScore3VMinus1 = value;
				if (_btnScore3VMinus1 != null) {
					_btnScore3VMinus1.PreviewKeyDown += keyEventHandler;
					_btnScore3VMinus1.Enter += enterEventHandler;
					_btnScore3VMinus1.Click += clickEventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.Button btnScore3VPlus1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnScore3VPlus1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler clickEventHandler = btnScore3VPlus1_Click;
				PreviewKeyDownEventHandler keyEventHandler = ArrowKeys_PreviewKeyDown;
				EventHandler enterEventHandler = HighlightNothing_Enter;
				if (_btnScore3VPlus1 != null) {
					_btnScore3VPlus1.Click -= clickEventHandler;
					_btnScore3VPlus1.PreviewKeyDown -= keyEventHandler;
					_btnScore3VPlus1.Enter -= enterEventHandler;
				}
				_btnScore3VPlus1 = value;
				if (_btnScore3VPlus1 != null) {
					_btnScore3VPlus1.Click += clickEventHandler;
					_btnScore3VPlus1.PreviewKeyDown += keyEventHandler;
					_btnScore3VPlus1.Enter += enterEventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.TableLayoutPanel tlpScore2V {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _tlpScore2V; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _tlpScore2V = value; }
		}

		internal virtual System.Windows.Forms.Button btnScore2VMinus1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnScore2VMinus1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				PreviewKeyDownEventHandler keyEventHandler = ArrowKeys_PreviewKeyDown;
				EventHandler enterEventHandler = HighlightNothing_Enter;
				EventHandler clickEventHandler = btnScore2VMinus1_Click;
				if (_btnScore2VMinus1 != null) {
					_btnScore2VMinus1.PreviewKeyDown -= keyEventHandler;
					_btnScore2VMinus1.Enter -= enterEventHandler;
					_btnScore2VMinus1.Click -= clickEventHandler;
				}
				_btnScore2VMinus1 = value;
				if (_btnScore2VMinus1 != null) {
					_btnScore2VMinus1.PreviewKeyDown += keyEventHandler;
					_btnScore2VMinus1.Enter += enterEventHandler;
					_btnScore2VMinus1.Click += clickEventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.Button btnScore2VPlus1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnScore2VPlus1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler clickEventHandler = btnScore2VPlus1_Click;
				PreviewKeyDownEventHandler keyEventHandler = ArrowKeys_PreviewKeyDown;
				EventHandler enterEventHandler = HighlightNothing_Enter;
				if (_btnScore2VPlus1 != null) {
					_btnScore2VPlus1.Click -= clickEventHandler;
					_btnScore2VPlus1.PreviewKeyDown -= keyEventHandler;
					_btnScore2VPlus1.Enter -= enterEventHandler;
				}
				_btnScore2VPlus1 = value;
				if (_btnScore2VPlus1 != null) {
					_btnScore2VPlus1.Click += clickEventHandler;
					_btnScore2VPlus1.PreviewKeyDown += keyEventHandler;
					_btnScore2VPlus1.Enter += enterEventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.TableLayoutPanel tlpScore1V {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _tlpScore1V; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _tlpScore1V = value; }
		}

		internal virtual System.Windows.Forms.Button btnScore1VMinus1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnScore1VMinus1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				PreviewKeyDownEventHandler keyEventHandler = ArrowKeys_PreviewKeyDown;
				EventHandler enterEventHandler = HighlightNothing_Enter;
				EventHandler clickEventHandler = btnScore1VMinus1_Click;
				if (_btnScore1VMinus1 != null) {
					_btnScore1VMinus1.PreviewKeyDown -= keyEventHandler;
					_btnScore1VMinus1.Enter -= enterEventHandler;
					_btnScore1VMinus1.Click -= clickEventHandler;
				}
				_btnScore1VMinus1 = value;
				if (_btnScore1VMinus1 != null) {
					_btnScore1VMinus1.PreviewKeyDown += keyEventHandler;
					_btnScore1VMinus1.Enter += enterEventHandler;
					_btnScore1VMinus1.Click += clickEventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.Button btnScore1VPlus1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnScore1VPlus1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler clickEventHandler = btnScore1VPlus1_Click;
				PreviewKeyDownEventHandler keyEventHandler = ArrowKeys_PreviewKeyDown;
				EventHandler enterEventHandler = HighlightNothing_Enter;
				if (_btnScore1VPlus1 != null) {
					_btnScore1VPlus1.Click -= clickEventHandler;
					_btnScore1VPlus1.PreviewKeyDown -= keyEventHandler;
					_btnScore1VPlus1.Enter -= enterEventHandler;
				}
				_btnScore1VPlus1 = value;
				if (_btnScore1VPlus1 != null) {
					_btnScore1VPlus1.Click += clickEventHandler;
					_btnScore1VPlus1.PreviewKeyDown += keyEventHandler;
					_btnScore1VPlus1.Enter += enterEventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.Button btnNewGame {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnNewGame; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler clickEventHandler = btnNewGame_Click_1;
				PreviewKeyDownEventHandler keyEventHandler = ArrowKeys_PreviewKeyDown;
				EventHandler enterEventHandler = HighlightNothing_Enter;
				if (_btnNewGame != null) {
					_btnNewGame.Click -= clickEventHandler;
					_btnNewGame.PreviewKeyDown -= keyEventHandler;
					_btnNewGame.Enter -= enterEventHandler;
				}
				_btnNewGame = value;
				if (_btnNewGame != null) {
					_btnNewGame.Click += clickEventHandler;
					_btnNewGame.PreviewKeyDown += keyEventHandler;
					_btnNewGame.Enter += enterEventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.Button btnExit {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnExit; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				PreviewKeyDownEventHandler keyEventHandler = ArrowKeys_PreviewKeyDown;
				EventHandler enterEventHandler = HighlightNothing_Enter;
				EventHandler clickEventHandler = btnExit_Click_1;
				if (_btnExit != null) {
					_btnExit.PreviewKeyDown -= keyEventHandler;
					_btnExit.Enter -= enterEventHandler;
					_btnExit.Click -= clickEventHandler;
				}
				_btnExit = value;
				if (_btnExit != null) {
					_btnExit.PreviewKeyDown += keyEventHandler;
					_btnExit.Enter += enterEventHandler;
					_btnExit.Click += clickEventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.Button btnNewBatter {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnNewBatter; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				PreviewKeyDownEventHandler keyEventHandler = ArrowKeys_PreviewKeyDown;
				EventHandler enterEventHandler = HighlightNothing_Enter;
				EventHandler clickEventHandler = btnNewBatter_Click;
				if (_btnNewBatter != null) {
					_btnNewBatter.PreviewKeyDown -= keyEventHandler;
					_btnNewBatter.Enter -= enterEventHandler;
					_btnNewBatter.Click -= clickEventHandler;
				}
				_btnNewBatter = value;
				if (_btnNewBatter != null) {
					_btnNewBatter.PreviewKeyDown += keyEventHandler;
					_btnNewBatter.Enter += enterEventHandler;
					_btnNewBatter.Click += clickEventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.Button btnNextHalfInning {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnNextHalfInning; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				PreviewKeyDownEventHandler keyEventHandler = ArrowKeys_PreviewKeyDown;
				EventHandler enterEventHandler = HighlightNothing_Enter;
				EventHandler clickEventHandler = btnNextHalf_Click;
				if (_btnNextHalfInning != null) {
					_btnNextHalfInning.PreviewKeyDown -= keyEventHandler;
					_btnNextHalfInning.Enter -= enterEventHandler;
					_btnNextHalfInning.Click -= clickEventHandler;
				}
				_btnNextHalfInning = value;
				if (_btnNextHalfInning != null) {
					_btnNextHalfInning.PreviewKeyDown += keyEventHandler;
					_btnNextHalfInning.Enter += enterEventHandler;
					_btnNextHalfInning.Click += clickEventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.TableLayoutPanel tlpBases {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _tlpBases; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _tlpBases = value; }
		}

		internal virtual System.Windows.Forms.Button btnBase3 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnBase3; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler clickEventHandler = diaBase3_Click;
				PreviewKeyDownEventHandler keyEventHandler = ArrowKeys_PreviewKeyDown;
				EventHandler enterEventHandler = HighlightNothing_Enter;
				if (_btnBase3 != null) {
					_btnBase3.Click -= clickEventHandler;
					_btnBase3.PreviewKeyDown -= keyEventHandler;
					_btnBase3.Enter -= enterEventHandler;
				}
				_btnBase3 = value;
				if (_btnBase3 != null) {
					_btnBase3.Click += clickEventHandler;
					_btnBase3.PreviewKeyDown += keyEventHandler;
					_btnBase3.Enter += enterEventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.Button btnBase2 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnBase2; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler clickEventHandler = diaBase2_Click;
				PreviewKeyDownEventHandler keyEventHandler = ArrowKeys_PreviewKeyDown;
				EventHandler enterEventHandler = HighlightNothing_Enter;
				if (_btnBase2 != null) {
					_btnBase2.Click -= clickEventHandler;
					_btnBase2.PreviewKeyDown -= keyEventHandler;
					_btnBase2.Enter -= enterEventHandler;
				}
				_btnBase2 = value;
				if (_btnBase2 != null) {
					_btnBase2.Click += clickEventHandler;
					_btnBase2.PreviewKeyDown += keyEventHandler;
					_btnBase2.Enter += enterEventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.Button btnBase1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnBase1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler clickEventHandler = diaBase1_Click;
				PreviewKeyDownEventHandler keyEventHandler = ArrowKeys_PreviewKeyDown;
				EventHandler enterEventHandler = HighlightNothing_Enter;
				if (_btnBase1 != null) {
					_btnBase1.Click -= clickEventHandler;
					_btnBase1.PreviewKeyDown -= keyEventHandler;
					_btnBase1.Enter -= enterEventHandler;
				}
				_btnBase1 = value;
				if (_btnBase1 != null) {
					_btnBase1.Click += clickEventHandler;
					_btnBase1.PreviewKeyDown += keyEventHandler;
					_btnBase1.Enter += enterEventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.TableLayoutPanel TableLayoutPanel13 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _TableLayoutPanel13; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _TableLayoutPanel13 = value; }
		}

		internal virtual System.Windows.Forms.Button btnOutMinus1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnOutMinus1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler clickEventHandler = btnOutMinus1_Click;
				PreviewKeyDownEventHandler keyEventHandler = ArrowKeys_PreviewKeyDown;
				EventHandler enterEventHandler = HighlightNothing_Enter;
				if (_btnOutMinus1 != null) {
					_btnOutMinus1.Click -= clickEventHandler;
					_btnOutMinus1.PreviewKeyDown -= keyEventHandler;
					_btnOutMinus1.Enter -= enterEventHandler;
				}
				_btnOutMinus1 = value;
				if (_btnOutMinus1 != null) {
					_btnOutMinus1.Click += clickEventHandler;
					_btnOutMinus1.PreviewKeyDown += keyEventHandler;
					_btnOutMinus1.Enter += enterEventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.Button btnOutPlus1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnOutPlus1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler clickEventHandler = btnOutPlus1_Click;
				PreviewKeyDownEventHandler keyEventHandler = ArrowKeys_PreviewKeyDown;
				EventHandler enterEventHandler = HighlightNothing_Enter;
				if (_btnOutPlus1 != null) {
					_btnOutPlus1.Click -= clickEventHandler;
					_btnOutPlus1.PreviewKeyDown -= keyEventHandler;
					_btnOutPlus1.Enter -= enterEventHandler;
				}
				_btnOutPlus1 = value;
				if (_btnOutPlus1 != null) {
					_btnOutPlus1.Click += clickEventHandler;
					_btnOutPlus1.PreviewKeyDown += keyEventHandler;
					_btnOutPlus1.Enter += enterEventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.Button btnStrikePlus1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnStrikePlus1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler clickEventHandler = btnStrikePlus1_Click;
				PreviewKeyDownEventHandler keyEventHandler = ArrowKeys_PreviewKeyDown;
				EventHandler enterEventHandler = HighlightNothing_Enter;
				if (_btnStrikePlus1 != null) {
					_btnStrikePlus1.Click -= clickEventHandler;
					_btnStrikePlus1.PreviewKeyDown -= keyEventHandler;
					_btnStrikePlus1.Enter -= enterEventHandler;
				}
				_btnStrikePlus1 = value;
				if (_btnStrikePlus1 != null) {
					_btnStrikePlus1.Click += clickEventHandler;
					_btnStrikePlus1.PreviewKeyDown += keyEventHandler;
					_btnStrikePlus1.Enter += enterEventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.Button btnStrikeMinus1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnStrikeMinus1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler clickEventHandler = btnStrikeMinus1_Click;
				PreviewKeyDownEventHandler keyEventHandler = ArrowKeys_PreviewKeyDown;
				EventHandler enterEventHandler = HighlightNothing_Enter;
				if (_btnStrikeMinus1 != null) {
					_btnStrikeMinus1.Click -= clickEventHandler;
					_btnStrikeMinus1.PreviewKeyDown -= keyEventHandler;
					_btnStrikeMinus1.Enter -= enterEventHandler;
				}
				_btnStrikeMinus1 = value;
				if (_btnStrikeMinus1 != null) {
					_btnStrikeMinus1.Click += clickEventHandler;
					_btnStrikeMinus1.PreviewKeyDown += keyEventHandler;
					_btnStrikeMinus1.Enter += enterEventHandler;
				}
			}
		}
	}
}
