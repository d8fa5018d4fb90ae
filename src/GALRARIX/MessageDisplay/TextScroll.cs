/*
 * Scrolls a queue of coloured text messages horizontally across a fixed-height strip, one step per
 * tick of tmrAdvance. Callers queue one-off messages with ScrollOnce or set a repeating message.
 * Each tick, AdvanceDisplay moves every visible message by SpeedDistance pixels and drops those
 * that have left the strip. It then places pending messages, and after them one copy of the repeat
 * message, behind the trailing edge while room remains. Positions live in
 * MessageInfo.DisplayBounds and are only read by the Paint handler, so painting never moves
 * anything. A hidden label of spaces sets the gap between messages, and ScrollComplete is raised
 * when the visible list empties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;


namespace GALRARIX.MessageDisplay
{
    [DesignerGenerated()]
    internal partial class TextScroll : UserControl, GALRARIX.CommonInterfaces.ISkipChildControls
    {

        #region Special stuff

        /// <summary>
        /// Per-message state shared by the tick logic and Paint. It is a class, so changes made
        /// through a loop variable or a ref parameter land on the object stored in the collection.
        /// </summary>
        private class MessageInfo
        {
            public string MessageText;
            public Color ForeColor;
            /// <summary>
            /// X moves each tick, Y is the vertically centred top, and Size is the measured text
            /// size; all are set only once the message becomes visible.
            /// </summary>
            public Rectangle DisplayBounds;
            /// <summary>
            /// Font height the X position was last computed with. It stays 0 until the first
            /// measurement, and UpdateMessageForFontSizeChange treats 0 as "record only, don't
            /// rescale".
            /// </summary>
            public float DrawnHeight;

            /// <summary>
            /// Rectangle is a struct, so the clone's bounds are independent and the repeat template
            /// itself is never moved by the scroll.
            /// </summary>
            public MessageInfo Clone()
            {
                return new MessageInfo()
                {
                    MessageText = this.MessageText,
                    ForeColor = this.ForeColor,
                    DisplayBounds = this.DisplayBounds,
                    DrawnHeight = this.DrawnHeight
                };
            }
        }

        #endregion
        #region Events

        public delegate void ScrollCompleteEventHandler(object sender);
        /// <summary>
        /// Raised from AdvanceDisplay, with this control as sender, on the tick where the visible
        /// list goes from non-empty to empty.
        /// </summary>
        public event ScrollCompleteEventHandler ScrollComplete;

        #endregion
        #region Members

        private const bool m_UseThreadAsTimer = false;

        private bool m_Running;
        /// <summary>
        /// Count of space characters in the gap label; the gap in pixels is that label's measured
        /// width in the current font.
        /// </summary>
        private long m_lMessageSpacing;
        private long m_lSpeedDelay;
        /// <summary>
        /// Pixels moved per tick; also how far inside the entering side a new message starts.
        /// </summary>
        private long m_lSpeedDistance;
        public enum ScrollDirectionEnum : int
        {
            Left = 0,
            Right = 1
        }
        private ScrollDirectionEnum m_lScrollDirection;

        /// <summary>
        /// Both collections are Microsoft.VisualBasic.Collection, which is 1-based: index 1 is the
        /// oldest entry, and Remove(1) takes the head of the pending queue.
        /// </summary>
        private Microsoft.VisualBasic.Collection m_oMessagesVisible;
        private Microsoft.VisualBasic.Collection m_oMessagesPending;
        /// <summary>
        /// Template for the repeat message, or null for no repeat; only clones of it are ever
        /// shown.
        /// </summary>
        private MessageInfo m_oMessageRepeat;
        /// <summary>
        /// Hidden AutoSize label whose width is the pixel gap between consecutive messages. It must
        /// exist before the first tick, because AdvanceDisplay reads its Size.
        /// </summary>
        private Label m_oSpacingLabel;

        #endregion
        #region Constructor

        public TextScroll()
        {
            // Handlers are attached before InitializeComponent, and the PerformLayout at its end
            // raises Layout, whose handler enumerates m_oMessagesVisible; so the collections are
            // created before that call.
            this.ForeColorChanged += TextScroll_ForeColorChanged;
            this.Layout += TextScroll_Layout;
            this.Paint += TextScroll_Paint;
            this.ParentChanged += TextScroll_ParentChanged;
            m_Running = false;
            m_lMessageSpacing = 2;
            m_lSpeedDelay = 50;
            m_lSpeedDistance = 5;
            m_lScrollDirection = ScrollDirectionEnum.Left;
            m_oMessagesVisible = new Microsoft.VisualBasic.Collection();
            m_oMessagesPending = new Microsoft.VisualBasic.Collection();
            m_oSpacingLabel = null;
            InitializeComponent();
            // UpdateExampleLabel uses lblExample, which only InitializeComponent creates, so it
            // must come after that call.
            UpdateSpacingLabel();
            UpdateExampleLabel();
        }

        #endregion
        #region Properties

        public long MessageSpacing
        {
            get
            {
                // pixels
                return m_lMessageSpacing;
            }
            set
            {
                // The gap label is rebuilt so the next placement uses the new count; messages
                // already on screen keep their positions. A negative value makes PadLeft throw
                // ArgumentOutOfRangeException.
                m_lMessageSpacing = value;
                UpdateSpacingLabel();
            }
        }

        private void UpdateSpacingLabel()
        {
            MessageInfo SpaceMessage = new MessageInfo() { MessageText = string.Empty.PadLeft((int)m_lMessageSpacing, ' ') };
            this.SuspendLayout();
            // The old label is taken out of Controls before its replacement is added, so only one
            // gap label is kept.
            if ((m_oSpacingLabel != null))
                this.Controls.Remove(m_oSpacingLabel);
            m_oSpacingLabel = this.GetLabel(ref SpaceMessage);
            m_oSpacingLabel.Visible = false;
            this.Controls.Add(m_oSpacingLabel);
            this.ResumeLayout(false);
        }

        public long SpeedDelay
        {
            get
            {
                // ms
                return m_lSpeedDelay;
            }
            set
            {
                m_lSpeedDelay = value;
                // Timer.Interval rejects values below 1 with ArgumentOutOfRangeException.
                tmrAdvance.Interval = (int)m_lSpeedDelay;
            }
        }

        public long SpeedDistance
        {
            get
            {
                // pixels
                return m_lSpeedDistance;
            }
            set
            {
                // Read on every tick, so a change applies from the next step; ScaleControl also
                // rewrites it.
                m_lSpeedDistance = value;
            }
        }

        public ScrollDirectionEnum ScrollDirection
        {
            get
            {
                return m_lScrollDirection;
            }
            set
            {
                // Only the field changes; visible messages keep their positions, and the edge
                // helpers simply work from the other side from the next tick on.
                m_lScrollDirection = value;
            }
        }

        public bool Running
        {
            get
            {
                // Mirrors tmrAdvance.Enabled; setting it starts or stops stepping without touching
                // queued or visible messages.
                return tmrAdvance.Enabled;
            }
            set
            {
                tmrAdvance.Enabled = value;
            }
        }

        #endregion
        #region API

        /// <summary>
        /// The message is only queued; it gets a size and position when AdvanceDisplay finds room
        /// for it. The ref parameters are only read, so callers must pass variables.
        /// </summary>
        public void ScrollOnce(ref string Text, ref Color ForeColor)
        {
            m_oMessagesPending.Add(new MessageInfo() { MessageText = Text, ForeColor = ForeColor });
        }

        public void ScrollRepeatSet(ref string Text, ref Color ForeColor)
        {
            // Replaces any earlier repeat message. Clones enter only after the pending queue has
            // drained.
            m_oMessageRepeat = new MessageInfo() { MessageText = Text, ForeColor = ForeColor };
        }

        public void ScrollRepeatClear()
        {
            m_oMessageRepeat = null;
        }

        public void ClearMessagesVisible()
        {
            // Runs from Count down to 1 so a removal never shifts an index still to be visited.
            // ScrollComplete is not raised, since the next tick starts with zero visible messages.
            for (int i = m_oMessagesVisible.Count; i >= 1; i -= 1)
                RemoveVisibleMessage(i);
            this.Invalidate();
        }

        public void ClearMessagesPending()
        {
            // Drops only the queued messages; ones already on screen keep scrolling.
            m_oMessagesPending.Clear();
        }

        #endregion
        #region Handlers

        private void tmrAdvance_Tick(object sender, EventArgs e)
        {
            AdvanceDisplay();
        }

        #endregion
        #region Methods

        /// <summary>
        /// CurEdge is the trailing boundary of everything on screen. For Left scrolling it is the
        /// greatest right edge, starting at 0; for Right it is the smallest left edge, starting at
        /// Width. New messages go one gap beyond it.
        /// </summary>
        private void AdvanceDisplay()
        {
            // Count before this step, compared at the end to detect the list emptying.
            int cVis = m_oMessagesVisible.Count;

            long CurEdge = this.MessageDisplayEdgeInitial();
            // Moving and edge tracking share one pass, so CurEdge reflects the new positions.
            // Messages about to be removed are already past the start edge, so they can't extend
            // CurEdge.
            foreach (MessageInfo VisibleMessage in m_oMessagesVisible)
            {
                MessageInfo CurMessage = VisibleMessage;
                this.AdvanceMessagePosition(ref CurMessage);
                CurEdge = this.MessageDisplayEdgeEnd(ref CurMessage, CurEdge);
            }

            // if no part of the leading edge of a message is visible, remove that message
            int iMessage = 1;
            // The index advances only when a message is kept, because Remove shifts later entries
            // down into the current slot.
            while (iMessage <= m_oMessagesVisible.Count)
            {
                var CurMessage = (MessageInfo)m_oMessagesVisible[iMessage];
                if (MessageDisplayLeadingEdgeInBounds(CurMessage))
                {
                    iMessage++;
                    continue;
                }
                RemoveVisibleMessage(iMessage);
            }

            Size SpacingSize = m_oSpacingLabel.Size;
            // Adds one gap beyond the last message. Example with Left scrolling: last right edge
            // 120 and gap 7 give CurEdge 127, which is under a width of 144, so a new message
            // fits.
            CurEdge = this.MessageDisplayEdgeEndAdd(CurEdge, ref SpacingSize);
            m_oSpacingLabel.Size = SpacingSize;

            // new messages, pending, if there is space available
            while (MessageDisplayEdgeInBounds(CurEdge) && m_oMessagesPending.Count > 0)
            {
                // Taking the head keeps ScrollOnce order. MakeMessageVisible moves CurEdge past
                // the new message and its gap, which usually ends the loop after one message.
                MessageInfo CurMessage = (MessageInfo)m_oMessagesPending[1];
                MakeMessageVisible(ref CurMessage, ref CurEdge);

                m_oMessagesVisible.Add(CurMessage);
                m_oMessagesPending.Remove(1);
            }

            // new message, by repeat
            if (MessageDisplayEdgeInBounds(CurEdge) && m_oMessageRepeat != null)
            {
                {
                    var CurMessage = m_oMessageRepeat.Clone();
                    MakeMessageVisible(ref CurMessage, ref CurEdge);

                    m_oMessagesVisible.Add(CurMessage);
                }
            }

            this.Invalidate();

            // While a repeat is set, an emptied list gets a fresh clone in the same step whenever
            // one gap fits in the width, so this normally fires only after one-off messages run
            // out with no repeat set.
            if (cVis > 0 && m_oMessagesVisible.Count == 0)
            {
                // scroll is done
                // if ref'd by master control, send msg that qualifies the individual owner of this
                var ScrollCompleteHandler = ScrollComplete;
                if (ScrollCompleteHandler != null)
                    ScrollCompleteHandler(this);
            }
        }

        private void AdvanceMessagePosition(ref MessageInfo CurrentMessage)
        {
            // Left subtracts SpeedDistance from X and Right adds it; any other value leaves the
            // message still.
            switch (m_lScrollDirection)
            {
                case ScrollDirectionEnum.Left:
                    {
                        CurrentMessage.DisplayBounds.X = (int)(CurrentMessage.DisplayBounds.X + -m_lSpeedDistance);
                        break;
                    }

                case ScrollDirectionEnum.Right:
                    {
                        CurrentMessage.DisplayBounds.X = (int)(CurrentMessage.DisplayBounds.X + m_lSpeedDistance);
                        break;
                    }
            }
        }

        /// <summary>
        /// Used when nothing is on screen. MakeMessageVisible then pulls it to Width −
        /// SpeedDistance for Left or SpeedDistance for Right, so a first message enters from the
        /// far side.
        /// </summary>
        private long MessageDisplayEdgeInitial()
        {
            switch (m_lScrollDirection)
            {
                case ScrollDirectionEnum.Left:
                    {
                        return 0;
                    }

                case ScrollDirectionEnum.Right:
                    {
                        return this.Width;
                    }

                default:
                    {
                        return 0;
                    }
            }
        }

        /// <summary>
        /// Extends the edge only if this message reaches further in the trailing direction. Example
        /// with Left: CurEdge 80 and message right edge 120 give 120; a right edge of 50 leaves 80.
        /// </summary>
        private long MessageDisplayEdgeEnd(ref MessageInfo CurrentMessage, long CurEdge)
        {
            switch (m_lScrollDirection)
            {
                case ScrollDirectionEnum.Left:
                    {
                        long MessageRight = CurrentMessage.DisplayBounds.Right;
                        if (MessageRight > CurEdge)
                        {
                            return MessageRight;
                        }
                        break;
                    }

                case ScrollDirectionEnum.Right:
                    {
                        long MessageLeft = CurrentMessage.DisplayBounds.Left;
                        if (MessageLeft < CurEdge)
                        {
                            return MessageLeft;
                        }
                        break;
                    }
            }
            return CurEdge;
        }

        /// <summary>
        /// Moves the edge one gap further along the trailing direction: plus the width for Left,
        /// minus for Right.
        /// </summary>
        private long MessageDisplayEdgeEndAdd(long CurEdge, ref Size Dimensions)
        {
            switch (m_lScrollDirection)
            {
                case ScrollDirectionEnum.Left:
                    {
                        return CurEdge + Dimensions.Width;
                    }

                case ScrollDirectionEnum.Right:
                    {
                        return CurEdge - Dimensions.Width;
                    }

                default:
                    {
                        return CurEdge;
                    }
            }
        }

        /// <summary>
        /// True while the trailing edge is still inside the strip, meaning another message can
        /// start in view.
        /// </summary>
        private bool MessageDisplayEdgeInBounds(long CurEdge)
        {
            switch (m_lScrollDirection)
            {
                case ScrollDirectionEnum.Left:
                    {
                        return CurEdge < this.Width;
                    }

                case ScrollDirectionEnum.Right:
                    {
                        return CurEdge > 0;
                    }

                default:
                    {
                        return false;
                    }
            }
        }

        /// <summary>
        /// Once false, no pixel of the message can be on screen: for Left its right edge is at or
        /// before 0, and for Right its left edge is at or past Width.
        /// </summary>
        private bool MessageDisplayLeadingEdgeInBounds(MessageInfo CurrentMessage)
        {
            switch (m_lScrollDirection)
            {
                case ScrollDirectionEnum.Left:
                    {
                        return CurrentMessage.DisplayBounds.Right > 0;
                    }

                case ScrollDirectionEnum.Right:
                    {
                        return CurrentMessage.DisplayBounds.Left < this.Width;
                    }

                default:
                    {
                        return false;
                    }
            }
        }

        /// <summary>
        /// Labels built here only measure the gap; messages are drawn with DrawString in Paint.
        /// UseMnemonic is off, so an ampersand in the text counts as a character.
        /// </summary>
        private Label GetLabel(ref MessageInfo CurrentMessage)
        {
            var NewLabel = new Label();
            NewLabel.ForeColor = CurrentMessage.ForeColor;
            NewLabel.BackColor = System.Drawing.Color.Transparent;
            NewLabel.Text = CurrentMessage.MessageText;
            NewLabel.AutoSize = true;
            NewLabel.UseMnemonic = false;

            return NewLabel;
        }

        private void UpdateMessageForFontSizeChange(ref MessageInfo CurrentMessage)
        {
            float FontHeight = this.Font.Height;
            if (CurrentMessage.DrawnHeight != 0)
            {
                // Rescales X by the ratio of font heights so spacing grows with the text. Example:
                // X 100, DrawnHeight 13 and a new height of 26 give X 200; an unchanged font keeps
                // ratio 1.
                CurrentMessage.DisplayBounds.X = (int)System.Math.Round(CurrentMessage.DisplayBounds.X * (FontHeight / CurrentMessage.DrawnHeight));
            }
            CurrentMessage.DrawnHeight = FontHeight;
        }

        /// <summary>
        /// Measures on a throwaway 1×1 bitmap with the same AntiAlias hint as Paint, so the stored
        /// size matches what is drawn, then adjusts X for any font change.
        /// </summary>
        private void UpdateMessageDisplaySize(ref MessageInfo CurrentMessage)
        {
            var oBitmap = new System.Drawing.Bitmap(1, 1);
            var grfx = System.Drawing.Graphics.FromImage(oBitmap);
            grfx.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            SizeF Measure = grfx.MeasureString(CurrentMessage.MessageText, this.Font);
            grfx.Dispose();
            oBitmap.Dispose();
            CurrentMessage.DisplayBounds.Size = new Size((int)System.Math.Round(Measure.Width), (int)System.Math.Round(Measure.Height));
            this.UpdateMessageForFontSizeChange(ref CurrentMessage);
        }

        private void MakeMessageVisible(ref MessageInfo CurrentMessage, ref long CurEdge)
        {
            this.UpdateMessageDisplaySize(ref CurrentMessage);
            switch (m_lScrollDirection)
            {
                case ScrollDirectionEnum.Left:
                    {
                        // Example: width 144, distance 5 and CurEdge 60 give X 139, so the first
                        // step shows 5 pixels. A CurEdge of 141 gives X 141.
                        long NewEdge = this.Width - m_lSpeedDistance;
                        if (NewEdge > CurEdge)
                        {
                            CurEdge = NewEdge;
                        }
                        CurrentMessage.DisplayBounds.X = (int)CurEdge;
                        break;
                    }

                case ScrollDirectionEnum.Right:
                    {
                        // Mirror of Left: the right edge goes at CurEdge, but no further left than
                        // SpeedDistance, and X is that edge minus the measured width.
                        long NewEdge = m_lSpeedDistance;
                        if (NewEdge < CurEdge)
                        {
                            CurEdge = NewEdge;
                        }
                        CurrentMessage.DisplayBounds.X = (int)(CurEdge - CurrentMessage.DisplayBounds.Width);
                        break;
                    }

                default:
                    {
                        // With an unknown direction the message is neither centred nor counted in
                        // CurEdge, though the caller still adds it.
                        return;
                    }
            }
            ContainerControl Container = this;
            this.CenterVerticallyBounds(ref CurrentMessage.DisplayBounds, ref Container);
            // CurEdge ends up past this message plus one gap, ready for the next placement in the
            // same tick.
            CurEdge = this.MessageDisplayEdgeEnd(ref CurrentMessage, CurEdge);
            Size sz = m_oSpacingLabel.Size;
            CurEdge = this.MessageDisplayEdgeEndAdd(CurEdge, ref sz);
            m_oSpacingLabel.Size = sz;
        }

        private void RemoveVisibleMessage(int MessageIndex)
        {
            m_oMessagesVisible.Remove(MessageIndex);
        }

        #endregion
        #region Util

        private void UpdateExampleLabel()
        {
            this.SuspendLayout();
            var ExampleLabel = lblExample;

            // The example label is shown, coloured and centred only while DesignMode is true; at
            // run time it stays hidden.
            if (this.DesignMode)
            {
                ExampleLabel.ForeColor = this.ForeColor;
                {
                    Control ExampleControl = lblExample;
                    ContainerControl Container = this;
                    this.CenterVertically(ref ExampleControl, ref Container);
                    lblExample = (Label)ExampleControl;
                }
                ExampleLabel.Visible = true;
            }
            else
            {
                ExampleLabel.Visible = false;
            }

            this.ResumeLayout(false);
        }

        private void CenterVertically(ref Control TheControl, ref ContainerControl TheContainer)
        {
            // Example: container 20 high and label 13 give 3.5, which Math.Round turns into 4 by
            // rounding to even.
            TheControl.Top = (int)System.Math.Round((TheContainer.Height - TheControl.Height) / 2.0d);
        }

        private void CenterVerticallyBounds(ref Rectangle Bounds, ref ContainerControl TheContainer)
        {
            // Same rule on a rectangle. Text taller than the control gets a negative Y, so it is
            // clipped equally top and bottom.
            Bounds.Y = (int)System.Math.Round((TheContainer.Height - Bounds.Height) / 2.0d);
        }

        #endregion
        #region SOC

        private void TextScroll_ForeColorChanged(object sender, EventArgs e)
        {
            UpdateExampleLabel();
        }

        private void TextScroll_Layout(object sender, LayoutEventArgs e)
        {
            // Remeasuring on each layout updates every visible message's size, rescales its X if
            // the font height changed and re-centres it for the current height.
            UpdateExampleLabel();
            foreach (MessageInfo VisibleMessage in m_oMessagesVisible)
            {
                MessageInfo CurMessage = VisibleMessage;
                this.UpdateMessageDisplaySize(ref CurMessage);
                ContainerControl Container = this;
                this.CenterVerticallyBounds(ref CurMessage.DisplayBounds, ref Container);
            }
            this.Invalidate();
        }

        private void TextScroll_Paint(object sender, PaintEventArgs e)
        {
            // Each message is drawn in its own colour at its stored position, with the same Font
            // that UpdateMessageDisplaySize measured.
            foreach (MessageInfo CurMessage in m_oMessagesVisible)
            {
                Point pt = CurMessage.DisplayBounds.Location;
                var grfx = e.Graphics;
                grfx.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                using (var oBrush = new SolidBrush(CurMessage.ForeColor))
                {
                    grfx.DrawString(CurMessage.MessageText, this.Font, oBrush, pt.X, pt.Y);
                }
            }
        }

        private void TextScroll_ParentChanged(object sender, EventArgs e)
        {
            UpdateExampleLabel();
        }

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            // Keeps the per-tick step proportional when the control's width is auto-scaled.
            // Example: factor 1.5 and distance 5 give 7.5, rounded to 8.
            if ((specified & BoundsSpecified.Width) != 0)
            {
                SpeedDistance = (long)System.Math.Round(SpeedDistance * factor.Width);
            }
            base.ScaleControl(factor, specified);
        }

        private void bwTimer_DoWork(object sender, DoWorkEventArgs e)
        {
            // Waits SpeedDelay ms by polling a stopwatch, then calls ReportProgress.
            // BackgroundWorker raises ProgressChanged, which runs AdvanceDisplay, on the
            // synchronization context the worker was started from. Cancellation is checked after
            // each report, so stopping can take up to one delay.
            var sw = new Stopwatch();
            do
            {
                sw.Start();
                while (sw.ElapsedMilliseconds < m_lSpeedDelay)
                {
                }
                bwTimer.ReportProgress(0);
                sw.Reset();
            }
            while (!bwTimer.CancellationPending);
        }

        private void bwTimer_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            AdvanceDisplay();
        }

        #endregion

        /// <summary>
        /// The setter moves the Tick handler from the old timer to the new one, so the designer's
        /// assignment is what connects ticks to AdvanceDisplay. Synchronized locks the instance
        /// during the swap.
        /// </summary>
        internal virtual Timer tmrAdvance
        {
            get
            {
                return _tmrAdvance;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler TickEvent = tmrAdvance_Tick;
                if (_tmrAdvance != null)
                {
                    _tmrAdvance.Tick -= TickEvent;
                }
                _tmrAdvance = value;
                if (_tmrAdvance != null)
                {
                    _tmrAdvance.Tick += TickEvent;
                }
            }
        }
        private Timer _tmrAdvance;

        internal virtual Label lblExample
        {
            get
            {
                return _lblExample;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblExample = value;
            }
        }
        private Label _lblExample;

        /// <summary>
        /// Same rewiring as tmrAdvance, for both DoWork and ProgressChanged.
        /// </summary>
        internal virtual BackgroundWorker bwTimer
        {
            get
            {
                return _bwTimer;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                DoWorkEventHandler DoWorkEvent = bwTimer_DoWork;
                ProgressChangedEventHandler ProgressChangedEvent = bwTimer_ProgressChanged;
                if (_bwTimer != null)
                {
                    _bwTimer.DoWork -= DoWorkEvent;
                    _bwTimer.ProgressChanged -= ProgressChangedEvent;
                }
                _bwTimer = value;
                if (_bwTimer != null)
                {
                    _bwTimer.DoWork += DoWorkEvent;
                    _bwTimer.ProgressChanged += ProgressChangedEvent;
                }
            }
        }
        private BackgroundWorker _bwTimer;
    }
}
