using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using GALRARIX.LED;
using GALRARIX.Timing;

namespace GALRARIX.Handlers
{
    /// <summary>
    /// A time counting down from at most MaxTime, such as a penalty time, shown on LED time
    /// controls as minutes and seconds ("1:05") and typed on them as digits whose last
    /// DigitsRight are the seconds ("105" is 1:05).
    /// </summary>
    internal class TimeHandler
    {
        private TimeSpan m_oMaxTime;
        private bool m_CanClear;
        /// <summary>
        /// The number of second digits after the colon, in the text and in a typed entry.
        /// </summary>
        private long m_lDigitsRight;
        private List<LEDTime> m_oLEDTimes = new List<LEDTime>();
        private Keys m_lClearKey;
        private TimeKeeper m_oTimeKeeper = new TimeKeeper();
        /// <summary>
        /// While this is true, the controls show nothing and Running cannot be set. Only a
        /// successful change of the time resets it.
        /// </summary>
        private bool m_TimeEmpty;
        private string m_sTyped;
        private string m_sDisplayText = "";

        #region Event Handling
        public event TimeChangedEventHandler TimeChanged;
        public delegate void TimeChangedEventHandler(TimeSpan NewTime, TimeChangedReason Reason);
        public event TimeClearedEventHandler TimeCleared;
        public delegate void TimeClearedEventHandler(TimeClearedReason Reason);
        /// <summary>
        /// Raised just before the clock starts or stops.
        /// </summary>
        public event RunningChangingEventHandler RunningChanging;
        public delegate void RunningChangingEventHandler(bool NewRunning);
        public enum TimeChangedReason
        {
            UserEntry,
            TimeProperty
        }
        public enum TimeClearedReason
        {
            UserEntry,
            ClearTimeCall
        }
        #endregion  // Event Handling

        /// <summary>
        /// A negative DigitsRight is raised to 0. The time starts at zero, not empty.
        /// </summary>
        public TimeHandler(TimeSpan MaxTime, bool CanClear, long DigitsRight)
        {
            m_oMaxTime = MaxTime;
            m_CanClear = CanClear;
            if (DigitsRight < 0L)
            {
                DigitsRight = 0L;
            }
            m_lDigitsRight = DigitsRight;
            this.UpdateValue(this.AdjustTime(m_oTimeKeeper.ClockTime));
        }

        public void AddLEDTime(ref LEDTime NewTime)
        {
            if (m_oLEDTimes.Contains(NewTime))
            {
                return;
            }
            m_oLEDTimes.Add(NewTime);
            NewTime.Text = m_sDisplayText;
            NewTime.KeyDown += LEDTimeKeyDown;
            NewTime.Leave += LEDTimeLeave;
        }

        public void RemoveLEDTime(ref LEDTime TheTime)
        {
            if (!m_oLEDTimes.Contains(TheTime))
            {
                return;
            }
            m_oLEDTimes.Remove(TheTime);
            TheTime.KeyDown -= LEDTimeKeyDown;
            TheTime.Leave -= LEDTimeLeave;
        }

        /// <summary>
        /// Reads the clock clamped to 0..MaxTime. A time outside those limits is refused without
        /// any event.
        /// </summary>
        public TimeSpan Time
        {
            get
            {
                return this.AdjustTime(m_oTimeKeeper.ClockTime);
            }
            set
            {
                this.ChangeTime(value, TimeChangedReason.TimeProperty);
            }
        }

        public bool TimeEmpty
        {
            get
            {
                return m_TimeEmpty;
            }
        }

        public void ClearTime()
        {
            this.ClearTimeInternal(TimeClearedReason.ClearTimeCall);
        }

        public bool Running
        {
            get
            {
                return m_oTimeKeeper.Running;
            }
            // An empty time cannot be started; setting the state it already has raises nothing.
            set
            {
                if (m_TimeEmpty || value == m_oTimeKeeper.Running)
                {
                    return;
                }
                RunningChangingEventHandler RunningChangingHandler = this.RunningChanging;
                if (RunningChangingHandler != null)
                {
                    RunningChangingHandler(value);
                }
                m_oTimeKeeper.Running = value;
            }
        }

        public Keys ClearKey
        {
            get
            {
                return m_lClearKey;
            }
            set
            {
                m_lClearKey = value;
            }
        }

        /// <summary>
        /// Meant to be called on each timer tick. It repaints the controls and returns the clamped
        /// time shown; a running time that reaches zero stays running at zero.
        /// </summary>
        public TimeSpan UpdateDisplay()
        {
            TimeSpan TheTime = this.AdjustTime(m_oTimeKeeper.ClockTime);
            this.UpdateValue(TheTime);
            return TheTime;
        }

        private TimeSpan AdjustTime(TimeSpan TheTime)
        {
            if (TheTime < TimeSpan.Zero)
            {
                return TimeSpan.Zero;
            }
            if (TheTime > m_oMaxTime)
            {
                return m_oMaxTime;
            }
            return TheTime;
        }

        private void ChangeTime(TimeSpan NewTime, TimeChangedReason Reason)
        {
            if (NewTime != this.AdjustTime(NewTime))
            {
                return;
            }
            m_oTimeKeeper.ClockTime = NewTime;
            m_TimeEmpty = false;
            this.UpdateValue(NewTime);
            TimeChangedEventHandler TimeChangedHandler = this.TimeChanged;
            if (TimeChangedHandler != null)
            {
                TimeChangedHandler(NewTime, Reason);
            }
        }

        /// <summary>
        /// Does nothing when clearing is turned off. Otherwise the clock stops at zero and the
        /// controls go blank.
        /// </summary>
        private void ClearTimeInternal(TimeClearedReason Reason)
        {
            if (!m_CanClear)
            {
                return;
            }
            this.Running = false;
            m_TimeEmpty = true;
            m_oTimeKeeper.ClockTime = TimeSpan.Zero;
            this.UpdateValue(TimeSpan.Zero);
            TimeClearedEventHandler TimeClearedHandler = this.TimeCleared;
            if (TimeClearedHandler != null)
            {
                TimeClearedHandler(Reason);
            }
        }

        private void UpdateValue(TimeSpan DisplayTime)
        {
            m_sDisplayText = this.TimeToLEDTimeText(DisplayTime);
            foreach (LEDTime TheTime in m_oLEDTimes)
            {
                TheTime.Text = m_sDisplayText;
            }
        }

        /// <summary>
        /// Whole seconds rounded up, as a clock counting down shows them: 1:04.2 reads "1:05".
        /// </summary>
        private string TimeToLEDTimeText(TimeSpan TheTime)
        {
            if (m_TimeEmpty)
            {
                return "";
            }
            long lSeconds = checked(TheTime.Ticks + 9999999L) / TimeSpan.TicksPerSecond;
            return Conversions.ToString(lSeconds / 60L) + ":" + Conversions.ToString(lSeconds % 60L).PadLeft((int)m_lDigitsRight, '0');
        }

        /// <summary>
        /// Digits build the typed entry, which becomes the time at once; when a digit takes it
        /// past MaxTime, the entry starts again with that digit alone. The ClearKey clears the
        /// time (or sets zero when it cannot be cleared).
        /// </summary>
        private void LEDTimeKeyDown(object sender, KeyEventArgs e)
        {
            string Digit;
            if (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9)
            {
                Digit = Conversions.ToString(e.KeyCode - Keys.D0);
            }
            else if (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9)
            {
                Digit = Conversions.ToString(e.KeyCode - Keys.NumPad0);
            }
            else
            {
                if (e.KeyCode == m_lClearKey)
                {
                    m_sTyped = "";
                    if (m_CanClear)
                    {
                        this.ClearTimeInternal(TimeClearedReason.UserEntry);
                    }
                    else
                    {
                        this.ChangeTime(TimeSpan.Zero, TimeChangedReason.UserEntry);
                    }
                }
                return;
            }
            string sTyped = m_sTyped + Digit;
            TimeSpan oNewTime;
            bool bValid = this.TypedToTime(sTyped, out oNewTime);
            if (!bValid)
            {
                sTyped = Digit;
                bValid = this.TypedToTime(sTyped, out oNewTime);
            }
            if (bValid)
            {
                m_sTyped = sTyped;
                this.ChangeTime(oNewTime, TimeChangedReason.UserEntry);
            }
        }

        /// <summary>
        /// The last DigitsRight digits are seconds (60 and more allowed), the ones before them
        /// minutes.
        /// </summary>
        private bool TypedToTime(string Typed, out TimeSpan NewTime)
        {
            long lTyped;
            NewTime = TimeSpan.Zero;
            if (Typed.Length > 9 || !long.TryParse(Typed, NumberStyles.None, CultureInfo.InvariantCulture, out lTyped))
            {
                return false;
            }
            long lDivisor = checked((long)Math.Round(Math.Pow(10d, m_lDigitsRight)));
            NewTime = TimeSpan.FromSeconds(lTyped / lDivisor * 60L + lTyped % lDivisor);
            return NewTime <= m_oMaxTime;
        }

        /// <summary>
        /// Losing focus drops a half-typed entry.
        /// </summary>
        private void LEDTimeLeave(object sender, EventArgs e)
        {
            m_sTyped = "";
        }
    }
}
