using System;
using System.Windows.Forms;

namespace Baseball_Scoreboard_Pro
{
    internal partial class frmController : Form
    {
        internal virtual Button Button13
        {
            get
            {
                return _Button13;
            }

            set
            {
                _Button13 = value;
            }
        }

        internal virtual Button Button14
        {
            get
            {
                return _Button14;
            }

            set
            {
                _Button14 = value;
            }
        }

        internal virtual TableLayoutPanel tlpScore10V
        {
            get
            {
                return _tlpScore10V;
            }

            set
            {
                _tlpScore10V = value;
            }
        }

        internal virtual Button btnScore10VMinus1
        {
            get
            {
                return _btnScore10VMinus1;
            }

            set
            {
                PreviewKeyDownEventHandler eventHandler = ArrowKeys_PreviewKeyDown;
                EventHandler eventHandler1 = HighlightNothing_Enter;
                EventHandler eventHandler2 = btnScore10VMinus1_Click;
                if (_btnScore10VMinus1 != null)
                {
                    _btnScore10VMinus1.PreviewKeyDown -= eventHandler;
                    _btnScore10VMinus1.Enter -= eventHandler1;
                    _btnScore10VMinus1.Click -= eventHandler2;
                }

                _btnScore10VMinus1 = value;
                if (_btnScore10VMinus1 != null)
                {
                    _btnScore10VMinus1.PreviewKeyDown += eventHandler;
                    _btnScore10VMinus1.Enter += eventHandler1;
                    _btnScore10VMinus1.Click += eventHandler2;
                }
            }
        }

        internal virtual Button btnScore10VPlus1
        {
            get
            {
                return _btnScore10VPlus1;
            }

            set
            {
                PreviewKeyDownEventHandler eventHandler = ArrowKeys_PreviewKeyDown;
                EventHandler eventHandler1 = HighlightNothing_Enter;
                EventHandler eventHandler2 = btnScore10VPlus1_Click;
                if (_btnScore10VPlus1 != null)
                {
                    _btnScore10VPlus1.PreviewKeyDown -= eventHandler;
                    _btnScore10VPlus1.Enter -= eventHandler1;
                    _btnScore10VPlus1.Click -= eventHandler2;
                }

                _btnScore10VPlus1 = value;
                if (_btnScore10VPlus1 != null)
                {
                    _btnScore10VPlus1.PreviewKeyDown += eventHandler;
                    _btnScore10VPlus1.Enter += eventHandler1;
                    _btnScore10VPlus1.Click += eventHandler2;
                }
            }
        }

        internal virtual TableLayoutPanel tlpScore9V
        {
            get
            {
                return _tlpScore9V;
            }

            set
            {
                _tlpScore9V = value;
            }
        }

        internal virtual Button btnScore9VMinus1
        {
            get
            {
                return _btnScore9VMinus1;
            }

            set
            {
                PreviewKeyDownEventHandler eventHandler = ArrowKeys_PreviewKeyDown;
                EventHandler eventHandler1 = HighlightNothing_Enter;
                EventHandler eventHandler2 = btnScore9VMinus1_Click;
                if (_btnScore9VMinus1 != null)
                {
                    _btnScore9VMinus1.PreviewKeyDown -= eventHandler;
                    _btnScore9VMinus1.Enter -= eventHandler1;
                    _btnScore9VMinus1.Click -= eventHandler2;
                }

                _btnScore9VMinus1 = value;
                if (_btnScore9VMinus1 != null)
                {
                    _btnScore9VMinus1.PreviewKeyDown += eventHandler;
                    _btnScore9VMinus1.Enter += eventHandler1;
                    _btnScore9VMinus1.Click += eventHandler2;
                }
            }
        }

        internal virtual Button btnScore9VPlus1
        {
            get
            {
                return _btnScore9VPlus1;
            }

            set
            {
                PreviewKeyDownEventHandler eventHandler = ArrowKeys_PreviewKeyDown;
                EventHandler eventHandler1 = HighlightNothing_Enter;
                EventHandler eventHandler2 = btnScore9VPlus1_Click;
                if (_btnScore9VPlus1 != null)
                {
                    _btnScore9VPlus1.PreviewKeyDown -= eventHandler;
                    _btnScore9VPlus1.Enter -= eventHandler1;
                    _btnScore9VPlus1.Click -= eventHandler2;
                }

                _btnScore9VPlus1 = value;
                if (_btnScore9VPlus1 != null)
                {
                    _btnScore9VPlus1.PreviewKeyDown += eventHandler;
                    _btnScore9VPlus1.Enter += eventHandler1;
                    _btnScore9VPlus1.Click += eventHandler2;
                }
            }
        }

        internal virtual TableLayoutPanel tlpScore8V
        {
            get
            {
                return _tlpScore8V;
            }

            set
            {
                _tlpScore8V = value;
            }
        }

        internal virtual Button btnScore8VMinus1
        {
            get
            {
                return _btnScore8VMinus1;
            }

            set
            {
                PreviewKeyDownEventHandler eventHandler = ArrowKeys_PreviewKeyDown;
                EventHandler eventHandler1 = HighlightNothing_Enter;
                EventHandler eventHandler2 = btnScore8VMinus1_Click;
                if (_btnScore8VMinus1 != null)
                {
                    _btnScore8VMinus1.PreviewKeyDown -= eventHandler;
                    _btnScore8VMinus1.Enter -= eventHandler1;
                    _btnScore8VMinus1.Click -= eventHandler2;
                }

                _btnScore8VMinus1 = value;
                if (_btnScore8VMinus1 != null)
                {
                    _btnScore8VMinus1.PreviewKeyDown += eventHandler;
                    _btnScore8VMinus1.Enter += eventHandler1;
                    _btnScore8VMinus1.Click += eventHandler2;
                }
            }
        }

        internal virtual Button btnScore8VPlus1
        {
            get
            {
                return _btnScore8VPlus1;
            }

            set
            {
                PreviewKeyDownEventHandler eventHandler = ArrowKeys_PreviewKeyDown;
                EventHandler eventHandler1 = HighlightNothing_Enter;
                EventHandler eventHandler2 = btnScore8VPlus1_Click;
                if (_btnScore8VPlus1 != null)
                {
                    _btnScore8VPlus1.PreviewKeyDown -= eventHandler;
                    _btnScore8VPlus1.Enter -= eventHandler1;
                    _btnScore8VPlus1.Click -= eventHandler2;
                }

                _btnScore8VPlus1 = value;
                if (_btnScore8VPlus1 != null)
                {
                    _btnScore8VPlus1.PreviewKeyDown += eventHandler;
                    _btnScore8VPlus1.Enter += eventHandler1;
                    _btnScore8VPlus1.Click += eventHandler2;
                }
            }
        }

        internal virtual TableLayoutPanel tlpScore7V
        {
            get
            {
                return _tlpScore7V;
            }

            set
            {
                _tlpScore7V = value;
            }
        }

        internal virtual Button btnScore7VMinus1
        {
            get
            {
                return _btnScore7VMinus1;
            }

            set
            {
                PreviewKeyDownEventHandler eventHandler = ArrowKeys_PreviewKeyDown;
                EventHandler eventHandler1 = HighlightNothing_Enter;
                EventHandler eventHandler2 = btnScore7VMinus1_Click;
                if (_btnScore7VMinus1 != null)
                {
                    _btnScore7VMinus1.PreviewKeyDown -= eventHandler;
                    _btnScore7VMinus1.Enter -= eventHandler1;
                    _btnScore7VMinus1.Click -= eventHandler2;
                }

                _btnScore7VMinus1 = value;
                if (_btnScore7VMinus1 != null)
                {
                    _btnScore7VMinus1.PreviewKeyDown += eventHandler;
                    _btnScore7VMinus1.Enter += eventHandler1;
                    _btnScore7VMinus1.Click += eventHandler2;
                }
            }
        }

        internal virtual Button btnScore7VPlus1
        {
            get
            {
                return _btnScore7VPlus1;
            }

            set
            {
                PreviewKeyDownEventHandler eventHandler = ArrowKeys_PreviewKeyDown;
                EventHandler eventHandler1 = HighlightNothing_Enter;
                EventHandler eventHandler2 = btnScore7VPlus1_Click;
                if (_btnScore7VPlus1 != null)
                {
                    _btnScore7VPlus1.PreviewKeyDown -= eventHandler;
                    _btnScore7VPlus1.Enter -= eventHandler1;
                    _btnScore7VPlus1.Click -= eventHandler2;
                }

                _btnScore7VPlus1 = value;
                if (_btnScore7VPlus1 != null)
                {
                    _btnScore7VPlus1.PreviewKeyDown += eventHandler;
                    _btnScore7VPlus1.Enter += eventHandler1;
                    _btnScore7VPlus1.Click += eventHandler2;
                }
            }
        }

        internal virtual TableLayoutPanel tlpScore10H
        {
            get
            {
                return _tlpScore10H;
            }

            set
            {
                _tlpScore10H = value;
            }
        }

        internal virtual Button btnScore10HMinus1
        {
            get
            {
                return _btnScore10HMinus1;
            }

            set
            {
                EventHandler eventHandler = btnScore10HMinus1_Click;
                PreviewKeyDownEventHandler eventHandler1 = ArrowKeys_PreviewKeyDown;
                EventHandler eventHandler2 = HighlightNothing_Enter;
                if (_btnScore10HMinus1 != null)
                {
                    _btnScore10HMinus1.Click -= eventHandler;
                    _btnScore10HMinus1.PreviewKeyDown -= eventHandler1;
                    _btnScore10HMinus1.Enter -= eventHandler2;
                }

                _btnScore10HMinus1 = value;
                if (_btnScore10HMinus1 != null)
                {
                    _btnScore10HMinus1.Click += eventHandler;
                    _btnScore10HMinus1.PreviewKeyDown += eventHandler1;
                    _btnScore10HMinus1.Enter += eventHandler2;
                }
            }
        }

        internal virtual Button btnScore10HPlus1
        {
            get
            {
                return _btnScore10HPlus1;
            }

            set
            {
                EventHandler eventHandler = btnScore10HPlus1_Click;
                PreviewKeyDownEventHandler eventHandler1 = ArrowKeys_PreviewKeyDown;
                EventHandler eventHandler2 = HighlightNothing_Enter;
                if (_btnScore10HPlus1 != null)
                {
                    _btnScore10HPlus1.Click -= eventHandler;
                    _btnScore10HPlus1.PreviewKeyDown -= eventHandler1;
                    _btnScore10HPlus1.Enter -= eventHandler2;
                }

                _btnScore10HPlus1 = value;
                if (_btnScore10HPlus1 != null)
                {
                    _btnScore10HPlus1.Click += eventHandler;
                    _btnScore10HPlus1.PreviewKeyDown += eventHandler1;
                    _btnScore10HPlus1.Enter += eventHandler2;
                }
            }
        }

        internal virtual TableLayoutPanel tlpScore9H
        {
            get
            {
                return _tlpScore9H;
            }

            set
            {
                _tlpScore9H = value;
            }
        }

        internal virtual Button btnScore9HMinus1
        {
            get
            {
                return _btnScore9HMinus1;
            }

            set
            {
                EventHandler eventHandler = btnScore9HMinus1_Click;
                PreviewKeyDownEventHandler eventHandler1 = ArrowKeys_PreviewKeyDown;
                EventHandler eventHandler2 = HighlightNothing_Enter;
                if (_btnScore9HMinus1 != null)
                {
                    _btnScore9HMinus1.Click -= eventHandler;
                    _btnScore9HMinus1.PreviewKeyDown -= eventHandler1;
                    _btnScore9HMinus1.Enter -= eventHandler2;
                }

                _btnScore9HMinus1 = value;
                if (_btnScore9HMinus1 != null)
                {
                    _btnScore9HMinus1.Click += eventHandler;
                    _btnScore9HMinus1.PreviewKeyDown += eventHandler1;
                    _btnScore9HMinus1.Enter += eventHandler2;
                }
            }
        }

        internal virtual Button btnScore9HPlus1
        {
            get
            {
                return _btnScore9HPlus1;
            }

            set
            {
                EventHandler eventHandler = btnScore9HPlus1_Click;
                PreviewKeyDownEventHandler eventHandler1 = ArrowKeys_PreviewKeyDown;
                EventHandler eventHandler2 = HighlightNothing_Enter;
                if (_btnScore9HPlus1 != null)
                {
                    _btnScore9HPlus1.Click -= eventHandler;
                    _btnScore9HPlus1.PreviewKeyDown -= eventHandler1;
                    _btnScore9HPlus1.Enter -= eventHandler2;
                }

                _btnScore9HPlus1 = value;
                if (_btnScore9HPlus1 != null)
                {
                    _btnScore9HPlus1.Click += eventHandler;
                    _btnScore9HPlus1.PreviewKeyDown += eventHandler1;
                    _btnScore9HPlus1.Enter += eventHandler2;
                }
            }
        }

        internal virtual TableLayoutPanel tlpScore8H
        {
            get
            {
                return _tlpScore8H;
            }

            set
            {
                _tlpScore8H = value;
            }
        }

        internal virtual Button btnScore8HMinus1
        {
            get
            {
                return _btnScore8HMinus1;
            }

            set
            {
                EventHandler eventHandler = btnScore8HMinus1_Click;
                PreviewKeyDownEventHandler eventHandler1 = ArrowKeys_PreviewKeyDown;
                EventHandler eventHandler2 = HighlightNothing_Enter;
                if (_btnScore8HMinus1 != null)
                {
                    _btnScore8HMinus1.Click -= eventHandler;
                    _btnScore8HMinus1.PreviewKeyDown -= eventHandler1;
                    _btnScore8HMinus1.Enter -= eventHandler2;
                }

                _btnScore8HMinus1 = value;
                if (_btnScore8HMinus1 != null)
                {
                    _btnScore8HMinus1.Click += eventHandler;
                    _btnScore8HMinus1.PreviewKeyDown += eventHandler1;
                    _btnScore8HMinus1.Enter += eventHandler2;
                }
            }
        }

        internal virtual Button btnScore8HPlus1
        {
            get
            {
                return _btnScore8HPlus1;
            }

            set
            {
                EventHandler eventHandler = btnScore8HPlus1_Click;
                PreviewKeyDownEventHandler eventHandler1 = ArrowKeys_PreviewKeyDown;
                EventHandler eventHandler2 = HighlightNothing_Enter;
                if (_btnScore8HPlus1 != null)
                {
                    _btnScore8HPlus1.Click -= eventHandler;
                    _btnScore8HPlus1.PreviewKeyDown -= eventHandler1;
                    _btnScore8HPlus1.Enter -= eventHandler2;
                }

                _btnScore8HPlus1 = value;
                if (_btnScore8HPlus1 != null)
                {
                    _btnScore8HPlus1.Click += eventHandler;
                    _btnScore8HPlus1.PreviewKeyDown += eventHandler1;
                    _btnScore8HPlus1.Enter += eventHandler2;
                }
            }
        }

        internal virtual TableLayoutPanel tlpScore7H
        {
            get
            {
                return _tlpScore7H;
            }

            set
            {
                _tlpScore7H = value;
            }
        }

        internal virtual Button btnScore7HMinus1
        {
            get
            {
                return _btnScore7HMinus1;
            }

            set
            {
                EventHandler eventHandler = btnScore7HMinus1_Click;
                PreviewKeyDownEventHandler eventHandler1 = ArrowKeys_PreviewKeyDown;
                EventHandler eventHandler2 = HighlightNothing_Enter;
                if (_btnScore7HMinus1 != null)
                {
                    _btnScore7HMinus1.Click -= eventHandler;
                    _btnScore7HMinus1.PreviewKeyDown -= eventHandler1;
                    _btnScore7HMinus1.Enter -= eventHandler2;
                }

                _btnScore7HMinus1 = value;
                if (_btnScore7HMinus1 != null)
                {
                    _btnScore7HMinus1.Click += eventHandler;
                    _btnScore7HMinus1.PreviewKeyDown += eventHandler1;
                    _btnScore7HMinus1.Enter += eventHandler2;
                }
            }
        }

        internal virtual Button btnScore7HPlus1
        {
            get
            {
                return _btnScore7HPlus1;
            }

            set
            {
                EventHandler eventHandler = btnScore7HPlus1_Click;
                PreviewKeyDownEventHandler eventHandler1 = ArrowKeys_PreviewKeyDown;
                EventHandler eventHandler2 = HighlightNothing_Enter;
                if (_btnScore7HPlus1 != null)
                {
                    _btnScore7HPlus1.Click -= eventHandler;
                    _btnScore7HPlus1.PreviewKeyDown -= eventHandler1;
                    _btnScore7HPlus1.Enter -= eventHandler2;
                }

                _btnScore7HPlus1 = value;
                if (_btnScore7HPlus1 != null)
                {
                    _btnScore7HPlus1.Click += eventHandler;
                    _btnScore7HPlus1.PreviewKeyDown += eventHandler1;
                    _btnScore7HPlus1.Enter += eventHandler2;
                }
            }
        }

        internal virtual TableLayoutPanel tlpScore6H
        {
            get
            {
                return _tlpScore6H;
            }

            set
            {
                _tlpScore6H = value;
            }
        }

        internal virtual Button btnScore6HMinus1
        {
            get
            {
                return _btnScore6HMinus1;
            }

            set
            {
                EventHandler eventHandler = btnScore6HMinus1_Click;
                PreviewKeyDownEventHandler eventHandler1 = ArrowKeys_PreviewKeyDown;
                EventHandler eventHandler2 = HighlightNothing_Enter;
                if (_btnScore6HMinus1 != null)
                {
                    _btnScore6HMinus1.Click -= eventHandler;
                    _btnScore6HMinus1.PreviewKeyDown -= eventHandler1;
                    _btnScore6HMinus1.Enter -= eventHandler2;
                }

                _btnScore6HMinus1 = value;
                if (_btnScore6HMinus1 != null)
                {
                    _btnScore6HMinus1.Click += eventHandler;
                    _btnScore6HMinus1.PreviewKeyDown += eventHandler1;
                    _btnScore6HMinus1.Enter += eventHandler2;
                }
            }
        }

        internal virtual Button btnScore6HPlus1
        {
            get
            {
                return _btnScore6HPlus1;
            }

            set
            {
                EventHandler eventHandler = btnScore6HPlus1_Click;
                PreviewKeyDownEventHandler eventHandler1 = ArrowKeys_PreviewKeyDown;
                EventHandler eventHandler2 = HighlightNothing_Enter;
                if (_btnScore6HPlus1 != null)
                {
                    _btnScore6HPlus1.Click -= eventHandler;
                    _btnScore6HPlus1.PreviewKeyDown -= eventHandler1;
                    _btnScore6HPlus1.Enter -= eventHandler2;
                }

                _btnScore6HPlus1 = value;
                if (_btnScore6HPlus1 != null)
                {
                    _btnScore6HPlus1.Click += eventHandler;
                    _btnScore6HPlus1.PreviewKeyDown += eventHandler1;
                    _btnScore6HPlus1.Enter += eventHandler2;
                }
            }
        }

        internal virtual TableLayoutPanel tlpScore5H
        {
            get
            {
                return _tlpScore5H;
            }

            set
            {
                _tlpScore5H = value;
            }
        }

        internal virtual Button btnScore5HMinus1
        {
            get
            {
                return _btnScore5HMinus1;
            }

            set
            {
                EventHandler eventHandler = btnScore5HMinus1_Click;
                PreviewKeyDownEventHandler eventHandler1 = ArrowKeys_PreviewKeyDown;
                EventHandler eventHandler2 = HighlightNothing_Enter;
                if (_btnScore5HMinus1 != null)
                {
                    _btnScore5HMinus1.Click -= eventHandler;
                    _btnScore5HMinus1.PreviewKeyDown -= eventHandler1;
                    _btnScore5HMinus1.Enter -= eventHandler2;
                }

                _btnScore5HMinus1 = value;
                if (_btnScore5HMinus1 != null)
                {
                    _btnScore5HMinus1.Click += eventHandler;
                    _btnScore5HMinus1.PreviewKeyDown += eventHandler1;
                    _btnScore5HMinus1.Enter += eventHandler2;
                }
            }
        }

        internal virtual Button btnScore5HPlus1
        {
            get
            {
                return _btnScore5HPlus1;
            }

            set
            {
                EventHandler eventHandler = btnScore5HPlus1_Click;
                PreviewKeyDownEventHandler eventHandler1 = ArrowKeys_PreviewKeyDown;
                EventHandler eventHandler2 = HighlightNothing_Enter;
                if (_btnScore5HPlus1 != null)
                {
                    _btnScore5HPlus1.Click -= eventHandler;
                    _btnScore5HPlus1.PreviewKeyDown -= eventHandler1;
                    _btnScore5HPlus1.Enter -= eventHandler2;
                }

                _btnScore5HPlus1 = value;
                if (_btnScore5HPlus1 != null)
                {
                    _btnScore5HPlus1.Click += eventHandler;
                    _btnScore5HPlus1.PreviewKeyDown += eventHandler1;
                    _btnScore5HPlus1.Enter += eventHandler2;
                }
            }
        }

        internal virtual TableLayoutPanel tlpScore4H
        {
            get
            {
                return _tlpScore4H;
            }

            set
            {
                _tlpScore4H = value;
            }
        }

        internal virtual Button btnScore4HMinus1
        {
            get
            {
                return _btnScore4HMinus1;
            }

            set
            {
                EventHandler eventHandler = btnScore4HMinus1_Click;
                PreviewKeyDownEventHandler eventHandler1 = ArrowKeys_PreviewKeyDown;
                EventHandler eventHandler2 = HighlightNothing_Enter;
                if (_btnScore4HMinus1 != null)
                {
                    _btnScore4HMinus1.Click -= eventHandler;
                    _btnScore4HMinus1.PreviewKeyDown -= eventHandler1;
                    _btnScore4HMinus1.Enter -= eventHandler2;
                }

                _btnScore4HMinus1 = value;
                if (_btnScore4HMinus1 != null)
                {
                    _btnScore4HMinus1.Click += eventHandler;
                    _btnScore4HMinus1.PreviewKeyDown += eventHandler1;
                    _btnScore4HMinus1.Enter += eventHandler2;
                }
            }
        }

        internal virtual Button btnScore4HPlus1
        {
            get
            {
                return _btnScore4HPlus1;
            }

            set
            {
                EventHandler eventHandler = btnScore4HPlus1_Click;
                PreviewKeyDownEventHandler eventHandler1 = ArrowKeys_PreviewKeyDown;
                EventHandler eventHandler2 = HighlightNothing_Enter;
                if (_btnScore4HPlus1 != null)
                {
                    _btnScore4HPlus1.Click -= eventHandler;
                    _btnScore4HPlus1.PreviewKeyDown -= eventHandler1;
                    _btnScore4HPlus1.Enter -= eventHandler2;
                }

                _btnScore4HPlus1 = value;
                if (_btnScore4HPlus1 != null)
                {
                    _btnScore4HPlus1.Click += eventHandler;
                    _btnScore4HPlus1.PreviewKeyDown += eventHandler1;
                    _btnScore4HPlus1.Enter += eventHandler2;
                }
            }
        }

        internal virtual TableLayoutPanel tlpScore3H
        {
            get
            {
                return _tlpScore3H;
            }

            set
            {
                _tlpScore3H = value;
            }
        }

        internal virtual Button btnScore3HMinus1
        {
            get
            {
                return _btnScore3HMinus1;
            }

            set
            {
                EventHandler eventHandler = btnScore3HMinus1_Click;
                PreviewKeyDownEventHandler eventHandler1 = ArrowKeys_PreviewKeyDown;
                EventHandler eventHandler2 = HighlightNothing_Enter;
                if (_btnScore3HMinus1 != null)
                {
                    _btnScore3HMinus1.Click -= eventHandler;
                    _btnScore3HMinus1.PreviewKeyDown -= eventHandler1;
                    _btnScore3HMinus1.Enter -= eventHandler2;
                }

                _btnScore3HMinus1 = value;
                if (_btnScore3HMinus1 != null)
                {
                    _btnScore3HMinus1.Click += eventHandler;
                    _btnScore3HMinus1.PreviewKeyDown += eventHandler1;
                    _btnScore3HMinus1.Enter += eventHandler2;
                }
            }
        }

        internal virtual Button btnScore3HPlus1
        {
            get
            {
                return _btnScore3HPlus1;
            }

            set
            {
                EventHandler eventHandler = btnScore3HPlus1_Click;
                PreviewKeyDownEventHandler eventHandler1 = ArrowKeys_PreviewKeyDown;
                EventHandler eventHandler2 = HighlightNothing_Enter;
                if (_btnScore3HPlus1 != null)
                {
                    _btnScore3HPlus1.Click -= eventHandler;
                    _btnScore3HPlus1.PreviewKeyDown -= eventHandler1;
                    _btnScore3HPlus1.Enter -= eventHandler2;
                }

                _btnScore3HPlus1 = value;
                if (_btnScore3HPlus1 != null)
                {
                    _btnScore3HPlus1.Click += eventHandler;
                    _btnScore3HPlus1.PreviewKeyDown += eventHandler1;
                    _btnScore3HPlus1.Enter += eventHandler2;
                }
            }
        }

        internal virtual TableLayoutPanel tlpScore2H
        {
            get
            {
                return _tlpScore2H;
            }

            set
            {
                _tlpScore2H = value;
            }
        }
    }
}
