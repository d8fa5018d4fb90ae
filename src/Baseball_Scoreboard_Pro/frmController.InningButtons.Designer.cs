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
                PreviewKeyDownEventHandler previewKeyDownEventHandler = ArrowKeys_PreviewKeyDown;
                EventHandler enterEventHandler = HighlightNothing_Enter;
                EventHandler clickEventHandler = btnScore10VMinus1_Click;
                if (_btnScore10VMinus1 != null)
                {
                    _btnScore10VMinus1.PreviewKeyDown -= previewKeyDownEventHandler;
                    _btnScore10VMinus1.Enter -= enterEventHandler;
                    _btnScore10VMinus1.Click -= clickEventHandler;
                }

                _btnScore10VMinus1 = value;
                if (_btnScore10VMinus1 != null)
                {
                    _btnScore10VMinus1.PreviewKeyDown += previewKeyDownEventHandler;
                    _btnScore10VMinus1.Enter += enterEventHandler;
                    _btnScore10VMinus1.Click += clickEventHandler;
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
                PreviewKeyDownEventHandler previewKeyDownEventHandler = ArrowKeys_PreviewKeyDown;
                EventHandler enterEventHandler = HighlightNothing_Enter;
                EventHandler clickEventHandler = btnScore10VPlus1_Click;
                if (_btnScore10VPlus1 != null)
                {
                    _btnScore10VPlus1.PreviewKeyDown -= previewKeyDownEventHandler;
                    _btnScore10VPlus1.Enter -= enterEventHandler;
                    _btnScore10VPlus1.Click -= clickEventHandler;
                }

                _btnScore10VPlus1 = value;
                if (_btnScore10VPlus1 != null)
                {
                    _btnScore10VPlus1.PreviewKeyDown += previewKeyDownEventHandler;
                    _btnScore10VPlus1.Enter += enterEventHandler;
                    _btnScore10VPlus1.Click += clickEventHandler;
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
                PreviewKeyDownEventHandler previewKeyDownEventHandler = ArrowKeys_PreviewKeyDown;
                EventHandler enterEventHandler = HighlightNothing_Enter;
                EventHandler clickEventHandler = btnScore9VMinus1_Click;
                if (_btnScore9VMinus1 != null)
                {
                    _btnScore9VMinus1.PreviewKeyDown -= previewKeyDownEventHandler;
                    _btnScore9VMinus1.Enter -= enterEventHandler;
                    _btnScore9VMinus1.Click -= clickEventHandler;
                }

                _btnScore9VMinus1 = value;
                if (_btnScore9VMinus1 != null)
                {
                    _btnScore9VMinus1.PreviewKeyDown += previewKeyDownEventHandler;
                    _btnScore9VMinus1.Enter += enterEventHandler;
                    _btnScore9VMinus1.Click += clickEventHandler;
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
                PreviewKeyDownEventHandler previewKeyDownEventHandler = ArrowKeys_PreviewKeyDown;
                EventHandler enterEventHandler = HighlightNothing_Enter;
                EventHandler clickEventHandler = btnScore9VPlus1_Click;
                if (_btnScore9VPlus1 != null)
                {
                    _btnScore9VPlus1.PreviewKeyDown -= previewKeyDownEventHandler;
                    _btnScore9VPlus1.Enter -= enterEventHandler;
                    _btnScore9VPlus1.Click -= clickEventHandler;
                }

                _btnScore9VPlus1 = value;
                if (_btnScore9VPlus1 != null)
                {
                    _btnScore9VPlus1.PreviewKeyDown += previewKeyDownEventHandler;
                    _btnScore9VPlus1.Enter += enterEventHandler;
                    _btnScore9VPlus1.Click += clickEventHandler;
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
                PreviewKeyDownEventHandler previewKeyDownEventHandler = ArrowKeys_PreviewKeyDown;
                EventHandler enterEventHandler = HighlightNothing_Enter;
                EventHandler clickEventHandler = btnScore8VMinus1_Click;
                if (_btnScore8VMinus1 != null)
                {
                    _btnScore8VMinus1.PreviewKeyDown -= previewKeyDownEventHandler;
                    _btnScore8VMinus1.Enter -= enterEventHandler;
                    _btnScore8VMinus1.Click -= clickEventHandler;
                }

                _btnScore8VMinus1 = value;
                if (_btnScore8VMinus1 != null)
                {
                    _btnScore8VMinus1.PreviewKeyDown += previewKeyDownEventHandler;
                    _btnScore8VMinus1.Enter += enterEventHandler;
                    _btnScore8VMinus1.Click += clickEventHandler;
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
                PreviewKeyDownEventHandler previewKeyDownEventHandler = ArrowKeys_PreviewKeyDown;
                EventHandler enterEventHandler = HighlightNothing_Enter;
                EventHandler clickEventHandler = btnScore8VPlus1_Click;
                if (_btnScore8VPlus1 != null)
                {
                    _btnScore8VPlus1.PreviewKeyDown -= previewKeyDownEventHandler;
                    _btnScore8VPlus1.Enter -= enterEventHandler;
                    _btnScore8VPlus1.Click -= clickEventHandler;
                }

                _btnScore8VPlus1 = value;
                if (_btnScore8VPlus1 != null)
                {
                    _btnScore8VPlus1.PreviewKeyDown += previewKeyDownEventHandler;
                    _btnScore8VPlus1.Enter += enterEventHandler;
                    _btnScore8VPlus1.Click += clickEventHandler;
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
                PreviewKeyDownEventHandler previewKeyDownEventHandler = ArrowKeys_PreviewKeyDown;
                EventHandler enterEventHandler = HighlightNothing_Enter;
                EventHandler clickEventHandler = btnScore7VMinus1_Click;
                if (_btnScore7VMinus1 != null)
                {
                    _btnScore7VMinus1.PreviewKeyDown -= previewKeyDownEventHandler;
                    _btnScore7VMinus1.Enter -= enterEventHandler;
                    _btnScore7VMinus1.Click -= clickEventHandler;
                }

                _btnScore7VMinus1 = value;
                if (_btnScore7VMinus1 != null)
                {
                    _btnScore7VMinus1.PreviewKeyDown += previewKeyDownEventHandler;
                    _btnScore7VMinus1.Enter += enterEventHandler;
                    _btnScore7VMinus1.Click += clickEventHandler;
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
                PreviewKeyDownEventHandler previewKeyDownEventHandler = ArrowKeys_PreviewKeyDown;
                EventHandler enterEventHandler = HighlightNothing_Enter;
                EventHandler clickEventHandler = btnScore7VPlus1_Click;
                if (_btnScore7VPlus1 != null)
                {
                    _btnScore7VPlus1.PreviewKeyDown -= previewKeyDownEventHandler;
                    _btnScore7VPlus1.Enter -= enterEventHandler;
                    _btnScore7VPlus1.Click -= clickEventHandler;
                }

                _btnScore7VPlus1 = value;
                if (_btnScore7VPlus1 != null)
                {
                    _btnScore7VPlus1.PreviewKeyDown += previewKeyDownEventHandler;
                    _btnScore7VPlus1.Enter += enterEventHandler;
                    _btnScore7VPlus1.Click += clickEventHandler;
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
                EventHandler clickEventHandler = btnScore10HMinus1_Click;
                PreviewKeyDownEventHandler previewKeyDownEventHandler = ArrowKeys_PreviewKeyDown;
                EventHandler enterEventHandler = HighlightNothing_Enter;
                if (_btnScore10HMinus1 != null)
                {
                    _btnScore10HMinus1.Click -= clickEventHandler;
                    _btnScore10HMinus1.PreviewKeyDown -= previewKeyDownEventHandler;
                    _btnScore10HMinus1.Enter -= enterEventHandler;
                }

                _btnScore10HMinus1 = value;
                if (_btnScore10HMinus1 != null)
                {
                    _btnScore10HMinus1.Click += clickEventHandler;
                    _btnScore10HMinus1.PreviewKeyDown += previewKeyDownEventHandler;
                    _btnScore10HMinus1.Enter += enterEventHandler;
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
                EventHandler clickEventHandler = btnScore10HPlus1_Click;
                PreviewKeyDownEventHandler previewKeyDownEventHandler = ArrowKeys_PreviewKeyDown;
                EventHandler enterEventHandler = HighlightNothing_Enter;
                if (_btnScore10HPlus1 != null)
                {
                    _btnScore10HPlus1.Click -= clickEventHandler;
                    _btnScore10HPlus1.PreviewKeyDown -= previewKeyDownEventHandler;
                    _btnScore10HPlus1.Enter -= enterEventHandler;
                }

                _btnScore10HPlus1 = value;
                if (_btnScore10HPlus1 != null)
                {
                    _btnScore10HPlus1.Click += clickEventHandler;
                    _btnScore10HPlus1.PreviewKeyDown += previewKeyDownEventHandler;
                    _btnScore10HPlus1.Enter += enterEventHandler;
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
                EventHandler clickEventHandler = btnScore9HMinus1_Click;
                PreviewKeyDownEventHandler previewKeyDownEventHandler = ArrowKeys_PreviewKeyDown;
                EventHandler enterEventHandler = HighlightNothing_Enter;
                if (_btnScore9HMinus1 != null)
                {
                    _btnScore9HMinus1.Click -= clickEventHandler;
                    _btnScore9HMinus1.PreviewKeyDown -= previewKeyDownEventHandler;
                    _btnScore9HMinus1.Enter -= enterEventHandler;
                }

                _btnScore9HMinus1 = value;
                if (_btnScore9HMinus1 != null)
                {
                    _btnScore9HMinus1.Click += clickEventHandler;
                    _btnScore9HMinus1.PreviewKeyDown += previewKeyDownEventHandler;
                    _btnScore9HMinus1.Enter += enterEventHandler;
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
                EventHandler clickEventHandler = btnScore9HPlus1_Click;
                PreviewKeyDownEventHandler previewKeyDownEventHandler = ArrowKeys_PreviewKeyDown;
                EventHandler enterEventHandler = HighlightNothing_Enter;
                if (_btnScore9HPlus1 != null)
                {
                    _btnScore9HPlus1.Click -= clickEventHandler;
                    _btnScore9HPlus1.PreviewKeyDown -= previewKeyDownEventHandler;
                    _btnScore9HPlus1.Enter -= enterEventHandler;
                }

                _btnScore9HPlus1 = value;
                if (_btnScore9HPlus1 != null)
                {
                    _btnScore9HPlus1.Click += clickEventHandler;
                    _btnScore9HPlus1.PreviewKeyDown += previewKeyDownEventHandler;
                    _btnScore9HPlus1.Enter += enterEventHandler;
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
                EventHandler clickEventHandler = btnScore8HMinus1_Click;
                PreviewKeyDownEventHandler previewKeyDownEventHandler = ArrowKeys_PreviewKeyDown;
                EventHandler enterEventHandler = HighlightNothing_Enter;
                if (_btnScore8HMinus1 != null)
                {
                    _btnScore8HMinus1.Click -= clickEventHandler;
                    _btnScore8HMinus1.PreviewKeyDown -= previewKeyDownEventHandler;
                    _btnScore8HMinus1.Enter -= enterEventHandler;
                }

                _btnScore8HMinus1 = value;
                if (_btnScore8HMinus1 != null)
                {
                    _btnScore8HMinus1.Click += clickEventHandler;
                    _btnScore8HMinus1.PreviewKeyDown += previewKeyDownEventHandler;
                    _btnScore8HMinus1.Enter += enterEventHandler;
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
                EventHandler clickEventHandler = btnScore8HPlus1_Click;
                PreviewKeyDownEventHandler previewKeyDownEventHandler = ArrowKeys_PreviewKeyDown;
                EventHandler enterEventHandler = HighlightNothing_Enter;
                if (_btnScore8HPlus1 != null)
                {
                    _btnScore8HPlus1.Click -= clickEventHandler;
                    _btnScore8HPlus1.PreviewKeyDown -= previewKeyDownEventHandler;
                    _btnScore8HPlus1.Enter -= enterEventHandler;
                }

                _btnScore8HPlus1 = value;
                if (_btnScore8HPlus1 != null)
                {
                    _btnScore8HPlus1.Click += clickEventHandler;
                    _btnScore8HPlus1.PreviewKeyDown += previewKeyDownEventHandler;
                    _btnScore8HPlus1.Enter += enterEventHandler;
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
                EventHandler clickEventHandler = btnScore7HMinus1_Click;
                PreviewKeyDownEventHandler previewKeyDownEventHandler = ArrowKeys_PreviewKeyDown;
                EventHandler enterEventHandler = HighlightNothing_Enter;
                if (_btnScore7HMinus1 != null)
                {
                    _btnScore7HMinus1.Click -= clickEventHandler;
                    _btnScore7HMinus1.PreviewKeyDown -= previewKeyDownEventHandler;
                    _btnScore7HMinus1.Enter -= enterEventHandler;
                }

                _btnScore7HMinus1 = value;
                if (_btnScore7HMinus1 != null)
                {
                    _btnScore7HMinus1.Click += clickEventHandler;
                    _btnScore7HMinus1.PreviewKeyDown += previewKeyDownEventHandler;
                    _btnScore7HMinus1.Enter += enterEventHandler;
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
                EventHandler clickEventHandler = btnScore7HPlus1_Click;
                PreviewKeyDownEventHandler previewKeyDownEventHandler = ArrowKeys_PreviewKeyDown;
                EventHandler enterEventHandler = HighlightNothing_Enter;
                if (_btnScore7HPlus1 != null)
                {
                    _btnScore7HPlus1.Click -= clickEventHandler;
                    _btnScore7HPlus1.PreviewKeyDown -= previewKeyDownEventHandler;
                    _btnScore7HPlus1.Enter -= enterEventHandler;
                }

                _btnScore7HPlus1 = value;
                if (_btnScore7HPlus1 != null)
                {
                    _btnScore7HPlus1.Click += clickEventHandler;
                    _btnScore7HPlus1.PreviewKeyDown += previewKeyDownEventHandler;
                    _btnScore7HPlus1.Enter += enterEventHandler;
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
                EventHandler clickEventHandler = btnScore6HMinus1_Click;
                PreviewKeyDownEventHandler previewKeyDownEventHandler = ArrowKeys_PreviewKeyDown;
                EventHandler enterEventHandler = HighlightNothing_Enter;
                if (_btnScore6HMinus1 != null)
                {
                    _btnScore6HMinus1.Click -= clickEventHandler;
                    _btnScore6HMinus1.PreviewKeyDown -= previewKeyDownEventHandler;
                    _btnScore6HMinus1.Enter -= enterEventHandler;
                }

                _btnScore6HMinus1 = value;
                if (_btnScore6HMinus1 != null)
                {
                    _btnScore6HMinus1.Click += clickEventHandler;
                    _btnScore6HMinus1.PreviewKeyDown += previewKeyDownEventHandler;
                    _btnScore6HMinus1.Enter += enterEventHandler;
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
                EventHandler clickEventHandler = btnScore6HPlus1_Click;
                PreviewKeyDownEventHandler previewKeyDownEventHandler = ArrowKeys_PreviewKeyDown;
                EventHandler enterEventHandler = HighlightNothing_Enter;
                if (_btnScore6HPlus1 != null)
                {
                    _btnScore6HPlus1.Click -= clickEventHandler;
                    _btnScore6HPlus1.PreviewKeyDown -= previewKeyDownEventHandler;
                    _btnScore6HPlus1.Enter -= enterEventHandler;
                }

                _btnScore6HPlus1 = value;
                if (_btnScore6HPlus1 != null)
                {
                    _btnScore6HPlus1.Click += clickEventHandler;
                    _btnScore6HPlus1.PreviewKeyDown += previewKeyDownEventHandler;
                    _btnScore6HPlus1.Enter += enterEventHandler;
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
                EventHandler clickEventHandler = btnScore5HMinus1_Click;
                PreviewKeyDownEventHandler previewKeyDownEventHandler = ArrowKeys_PreviewKeyDown;
                EventHandler enterEventHandler = HighlightNothing_Enter;
                if (_btnScore5HMinus1 != null)
                {
                    _btnScore5HMinus1.Click -= clickEventHandler;
                    _btnScore5HMinus1.PreviewKeyDown -= previewKeyDownEventHandler;
                    _btnScore5HMinus1.Enter -= enterEventHandler;
                }

                _btnScore5HMinus1 = value;
                if (_btnScore5HMinus1 != null)
                {
                    _btnScore5HMinus1.Click += clickEventHandler;
                    _btnScore5HMinus1.PreviewKeyDown += previewKeyDownEventHandler;
                    _btnScore5HMinus1.Enter += enterEventHandler;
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
                EventHandler clickEventHandler = btnScore5HPlus1_Click;
                PreviewKeyDownEventHandler previewKeyDownEventHandler = ArrowKeys_PreviewKeyDown;
                EventHandler enterEventHandler = HighlightNothing_Enter;
                if (_btnScore5HPlus1 != null)
                {
                    _btnScore5HPlus1.Click -= clickEventHandler;
                    _btnScore5HPlus1.PreviewKeyDown -= previewKeyDownEventHandler;
                    _btnScore5HPlus1.Enter -= enterEventHandler;
                }

                _btnScore5HPlus1 = value;
                if (_btnScore5HPlus1 != null)
                {
                    _btnScore5HPlus1.Click += clickEventHandler;
                    _btnScore5HPlus1.PreviewKeyDown += previewKeyDownEventHandler;
                    _btnScore5HPlus1.Enter += enterEventHandler;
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
                EventHandler clickEventHandler = btnScore4HMinus1_Click;
                PreviewKeyDownEventHandler previewKeyDownEventHandler = ArrowKeys_PreviewKeyDown;
                EventHandler enterEventHandler = HighlightNothing_Enter;
                if (_btnScore4HMinus1 != null)
                {
                    _btnScore4HMinus1.Click -= clickEventHandler;
                    _btnScore4HMinus1.PreviewKeyDown -= previewKeyDownEventHandler;
                    _btnScore4HMinus1.Enter -= enterEventHandler;
                }

                _btnScore4HMinus1 = value;
                if (_btnScore4HMinus1 != null)
                {
                    _btnScore4HMinus1.Click += clickEventHandler;
                    _btnScore4HMinus1.PreviewKeyDown += previewKeyDownEventHandler;
                    _btnScore4HMinus1.Enter += enterEventHandler;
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
                EventHandler clickEventHandler = btnScore4HPlus1_Click;
                PreviewKeyDownEventHandler previewKeyDownEventHandler = ArrowKeys_PreviewKeyDown;
                EventHandler enterEventHandler = HighlightNothing_Enter;
                if (_btnScore4HPlus1 != null)
                {
                    _btnScore4HPlus1.Click -= clickEventHandler;
                    _btnScore4HPlus1.PreviewKeyDown -= previewKeyDownEventHandler;
                    _btnScore4HPlus1.Enter -= enterEventHandler;
                }

                _btnScore4HPlus1 = value;
                if (_btnScore4HPlus1 != null)
                {
                    _btnScore4HPlus1.Click += clickEventHandler;
                    _btnScore4HPlus1.PreviewKeyDown += previewKeyDownEventHandler;
                    _btnScore4HPlus1.Enter += enterEventHandler;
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
                EventHandler clickEventHandler = btnScore3HMinus1_Click;
                PreviewKeyDownEventHandler previewKeyDownEventHandler = ArrowKeys_PreviewKeyDown;
                EventHandler enterEventHandler = HighlightNothing_Enter;
                if (_btnScore3HMinus1 != null)
                {
                    _btnScore3HMinus1.Click -= clickEventHandler;
                    _btnScore3HMinus1.PreviewKeyDown -= previewKeyDownEventHandler;
                    _btnScore3HMinus1.Enter -= enterEventHandler;
                }

                _btnScore3HMinus1 = value;
                if (_btnScore3HMinus1 != null)
                {
                    _btnScore3HMinus1.Click += clickEventHandler;
                    _btnScore3HMinus1.PreviewKeyDown += previewKeyDownEventHandler;
                    _btnScore3HMinus1.Enter += enterEventHandler;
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
                EventHandler clickEventHandler = btnScore3HPlus1_Click;
                PreviewKeyDownEventHandler previewKeyDownEventHandler = ArrowKeys_PreviewKeyDown;
                EventHandler enterEventHandler = HighlightNothing_Enter;
                if (_btnScore3HPlus1 != null)
                {
                    _btnScore3HPlus1.Click -= clickEventHandler;
                    _btnScore3HPlus1.PreviewKeyDown -= previewKeyDownEventHandler;
                    _btnScore3HPlus1.Enter -= enterEventHandler;
                }

                _btnScore3HPlus1 = value;
                if (_btnScore3HPlus1 != null)
                {
                    _btnScore3HPlus1.Click += clickEventHandler;
                    _btnScore3HPlus1.PreviewKeyDown += previewKeyDownEventHandler;
                    _btnScore3HPlus1.Enter += enterEventHandler;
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
