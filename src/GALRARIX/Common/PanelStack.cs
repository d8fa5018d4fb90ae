/*
 * Shows at most one of a list of docked panels at a time. Setting Panels replaces both the list
 * and the child controls, fills each panel to the control and reapplies the current panel. Setting
 * CurrentPanel raises CurrentPanelChanging, switches visibility, then raises CurrentPanelChanged.
 * Scaling is done per panel here rather than by the base class.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace GALRARIX.Common
{
    internal partial class PanelStack : UserControl
    {
        public delegate void CurrentPanelChangedEventHandler(PanelStackPanel PreviousPanel, PanelStackPanel NewPanel);
        public delegate void CurrentPanelChangingEventHandler(PanelStackPanel PreviousPanel, PanelStackPanel NewPanel);

        public event CurrentPanelChangingEventHandler CurrentPanelChanging;
        public event CurrentPanelChangedEventHandler CurrentPanelChanged;
        private PanelStackPanel mCurrentPanel;
        private List<PanelStackPanel> mPanelList;

        public PanelStackPanel[] Panels
        {
            get => mPanelList.ToArray();
            set
            {
                mPanelList.Clear();
                mPanelList.AddRange(value);
                Controls.Clear();
                Controls.AddRange(value);

                foreach (var Pnl in mPanelList)
                    Pnl.Dock = DockStyle.Fill;

                // When no current panel is set yet, ShowPanel(null) hides every panel.
                ShowPanel(CurrentPanel);
            }
        }

        public PanelStackPanel CurrentPanel
        {
            get => mCurrentPanel;
            set
            {
                var PreviousPanel = mCurrentPanel;
                var NewPanel = value;
                // Null and the already-current panel are ignored and raise no events; a panel
                // outside the list becomes current but leaves every listed panel hidden.
                if (value != mCurrentPanel && value is not null)
                {
                    var ChangingHandler = CurrentPanelChanging;
                    if (ChangingHandler is not null)
                        ChangingHandler(PreviousPanel, NewPanel);

                    mCurrentPanel = value;
                    ShowPanel(NewPanel);

                    var ChangedHandler = CurrentPanelChanged;
                    if (ChangedHandler is not null)
                        ChangedHandler(PreviousPanel, NewPanel);
                }
            }
        }

        private void ShowPanel(PanelStackPanel NewPanel)
        {
            // The new panel is made visible before the others are hidden, so there is no moment
            // between the two loops when all are hidden.
            foreach (var PnlStkPanel in mPanelList)
            {
                if (PnlStkPanel == NewPanel)
                    PnlStkPanel.Visible = true;
            }

            foreach (var PnlStkPanel in mPanelList)
            {
                if (PnlStkPanel != NewPanel)
                    PnlStkPanel.Visible = false;
            }
        }

        public PanelStack() : base()
        {
            mPanelList = new List<PanelStackPanel>();
            InitializeComponent();
        }

        protected override void ScaleControl(System.Drawing.SizeF factor, BoundsSpecified specified)
        {
            foreach (var panel in mPanelList)
                panel.Scale(factor);
            base.ScaleControl(factor, specified);
        }

        /// <summary>
        /// Returning false stops the base class from scaling child controls itself; ScaleControl
        /// scales each listed panel instead, before the control's own scaling.
        /// </summary>
        protected override bool ScaleChildren
        {
            get { return false; }
        }
    }
}
