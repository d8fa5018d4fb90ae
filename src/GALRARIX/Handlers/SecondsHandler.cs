/*
 * Wraps a TimeKeeper clock and shows its time on attached LEDNumber and LEDTime displays. Every
 * reading of the clock passes through AdjustTime. AdjustTime clamps the time to zero and MaxTime,
 * and also to CountUpToTime when counting up. UpdateValue turns a time into two cached strings,
 * one for each display kind, and writes them to the displays only while enabled. Setting the time
 * (ChangeTime) and clearing it (ClearTimeInternal) each raise a cancellable "-ing" event, then
 * RunningChanged and a "-ed" event. The public UpdateDisplay rereads the clock and raises
 * TimeTicked. Both display kinds share the same keyboard-entry state and handlers.
 */
using System;
using System.Collections.Generic;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Linq;
using System.Windows.Forms;
using GALRARIX.LED;
using GALRARIX.Timing;
using GALRARIX.Handlers;

namespace GALRARIX.Handlers
{
    partial class SecondsHandler
    {
        private TimeSpan m_oMaxTime;
        private bool m_CanClear;
        private bool m_UpDownKeysIncrementDecrement;
        private bool m_MultiDigitCalc;
        private List<LEDNumber> m_oLEDNumbers = new List<LEDNumber>();
        private List<LEDTime> m_oLEDTimes = new List<LEDTime>();
        /// <summary>
        /// Always overwritten by the constructor, which clamps negative values to 0; it sets how
        /// many trailing digits the LEDTime text sets apart or pads to.
        /// </summary>
        private Int64 m_lDigitsRight = 1L;
        /// <summary>
        /// Number of decimal places shown once the time passes BelowTimeShowDecimals; kept within 0
        /// to 7 by its setter.
        /// </summary>
        private Int64 m_lDecimalsUnderTime = 0L;
        private TimeSpan m_oBelowTimeShowDecimals = TimeSpan.Zero;
        private TimeSpan m_oCountUpToTime;
        private Keys m_lClearKey;
        private bool m_Enabled = true;
        private bool m_AllowUserInput = true;
        /// <summary>
        /// The clock this handler owns; its ClockTime may hold values outside the clamp range, so
        /// readers go through AdjustTime.
        /// </summary>
        private GALRARIX.Timing.TimeKeeper m_oTimeKeeper = new TimeKeeper();
        /// <summary>
        /// Set by clearing and reset by ChangeTime. While true, Running cannot be switched and the
        /// LEDTime text is empty.
        /// </summary>
        private bool m_TimeEmpty;
        private string m_sTyped;
        private ModeEnum m_Mode;
        /// <summary>
        /// Cached texts, refreshed by every UpdateValue even when disabled, so newly added displays
        /// and the DisplayText getters are current.
        /// </summary>
        private string m_sDisplayText = "";
        private string m_sDisplayTextTime = "";

        #region Event Handling
        public event TimeChangingEventHandler TimeChanging;
        public delegate void TimeChangingEventHandler(TimeSpan OldTime, TimeSpan NewTime, TimeChangingReason Reason, ref bool Cancel);
        public event TimeChangedEventHandler TimeChanged;
        public delegate void TimeChangedEventHandler(TimeSpan NewTime, TimeChangedReason Reason);
        public event TimeClearingEventHandler TimeClearing;
        public delegate void TimeClearingEventHandler(TimeSpan OldTime, TimeClearingReason Reason, ref bool Cancel);
        public event TimeClearedEventHandler TimeCleared;
        public delegate void TimeClearedEventHandler(TimeClearedReason Reason);
        public event TimeTickedEventHandler TimeTicked;
        public delegate void TimeTickedEventHandler(TimeSpan NewTime);
        public event RunningChangedEventHandler RunningChanged;
        public delegate void RunningChangedEventHandler(bool NewRunning);
        public enum TimeChangingReason
        {
            UserEntry,
            TimeProperty
        }
        public enum TimeChangedReason
        {
            UserEntry,
            TimeProperty
        }
        public enum TimeClearingReason
        {
            UserEntry,
            ClearTimeCall
        }
        public enum TimeClearedReason
        {
            UserEntry,
            ClearTimeCall
        }
        #endregion  // Event Handling


        #region Constructors

        /// <summary>
        /// Passes 0 digits on the right, overriding the field's default of 1.
        /// </summary>
        public SecondsHandler(TimeSpan MaxTime, bool CanClear, bool UpDownKeysIncrementDecrement, bool MultiDigitCalc)
            : this(MaxTime, CanClear, UpDownKeysIncrementDecrement, MultiDigitCalc, 0L)
        {
        }
        public SecondsHandler(TimeSpan MaxTime, bool CanClear, bool UpDownKeysIncrementDecrement, bool MultiDigitCalc, Int64 DigitsRight)
        {
            m_oMaxTime = MaxTime;
            // The count-up limit starts equal to MaxTime, so by default only MaxTime limits
            // counting up.
            m_oCountUpToTime = MaxTime;
            m_CanClear = CanClear;
            m_UpDownKeysIncrementDecrement = UpDownKeysIncrementDecrement;
            m_MultiDigitCalc = MultiDigitCalc;
            if (DigitsRight < 0L)
            {
                DigitsRight = 0L;
            }
            m_lDigitsRight = DigitsRight;
            // Fills the cached display texts from the clamped clock time before any display is
            // attached.
            this.UpdateValue(this.AdjustTime(m_oTimeKeeper.ClockTime));
        }

        #endregion  // Constructors


        #region Object management
        public void AddLEDNumber(ref LEDNumber NewNumber)
        {
            if (m_oLEDNumbers.Contains(NewNumber))
            {
                return;
            }
            this.m_oLEDNumbers.Add(NewNumber);
            if (this.m_Enabled)
            {
                NewNumber.Text = this.m_sDisplayText;
            }

            NewNumber.KeyDown += LEDNumberKeyDown;
            NewNumber.Leave += LEDNumberLeave;
        }

        public void RemoveLEDNumber(ref LEDNumber TheNumber)
        {
            if (!this.m_oLEDNumbers.Contains(TheNumber))
            {
                return;
            }
            this.m_oLEDNumbers.Remove(TheNumber);

            TheNumber.KeyDown -= LEDNumberKeyDown;
            TheNumber.Leave -= LEDNumberLeave;
        }



        public void AddLEDTime(ref LEDTime NewTime)
        {
            if (this.m_oLEDTimes.Contains(NewTime))
            {
                return;
            }
            this.m_oLEDTimes.Add(NewTime);
            if (this.m_Enabled)
            {
                NewTime.Text = this.m_sDisplayTextTime;
            }
            
            // LEDTime displays share the LEDNumber key and leave handlers, so typing on either
            // kind edits the same entry.
            NewTime.KeyDown += LEDNumberKeyDown;
            NewTime.Leave += LEDNumberLeave;
        }

        public void RemoveLEDTime(ref LEDTime TheTime)
        {
            if (!this.m_oLEDTimes.Contains(TheTime))
            {
                return;
            }
            this.m_oLEDTimes.Remove(TheTime);

            TheTime.KeyDown -= LEDNumberKeyDown;
            TheTime.Leave -= LEDNumberLeave;
        }

        #endregion  // Object management



        #region  Time management and settings
        public TimeSpan Time
        {
            get
            {
                return this.AdjustTime(this.m_oTimeKeeper.ClockTime);
            }
            set
            {
                this.ChangeTime(value, TimeChangingReason.TimeProperty, TimeChangedReason.TimeProperty);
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
            ClearTimeInternal(TimeClearingReason.ClearTimeCall, TimeClearedReason.ClearTimeCall);
        }

        /// <summary>
        /// Returns false when clearing is disallowed or a TimeClearing handler cancels it. In
        /// either case nothing changes.
        /// </summary>
        private bool ClearTimeInternal(TimeClearingReason ClearingReason, TimeClearedReason ClearedReason)
        {
            bool Cancel = false;
            if (!m_CanClear)
            {
                return false;
            }
            TimeClearingEventHandler TimeClearingHandler = this.TimeClearing;
            if (TimeClearingHandler != null)
            {
                TimeClearingHandler(this.AdjustTime(this.m_oTimeKeeper.ClockTime), ClearingReason, ref Cancel);
            }
            if (Cancel)
            {
                return false;
            }
            // m_TimeEmpty must be set before UpdateValue so TimeToLEDTimeText returns an empty
            // string for LEDTime displays.
            this.m_TimeEmpty = true;
            this.m_oTimeKeeper.Running = false;
            this.UpdateValue(TimeSpan.Zero);
            // RunningChanged(false) is raised even when the clock was already stopped.
            RunningChangedEventHandler RunningChangedHandler = this.RunningChanged;
            if (RunningChangedHandler != null)
            {
                RunningChangedHandler(false);
            }
            TimeClearedEventHandler TimeClearedHandler = this.TimeCleared;
            if (TimeClearedHandler != null)
            {
                TimeClearedHandler(ClearedReason);
            }
            return true;
        }

        #endregion  // Time manegement and settings


        #region Time display settings

        public Int64 DecimalsUnderTime
        {
            get
            {
                return m_lDecimalsUnderTime;
            }
            set
            {
                // The upper limit is 7 because TimeSpan.TicksPerSecond is 10^7. That keeps
                // TicksPerSecond divided by 10^decimals a whole number of at least 1 tick.
                if (value < 0L)
                {
                	value = 0L;
                }
                else if (value > 7L)
                {
                	value = 7L;
                }
                m_lDecimalsUnderTime = value;
            }
        }

        public TimeSpan BelowTimeShowDecimals
        {
            get
            {
                return this.m_oBelowTimeShowDecimals;
            }
            set
            {
                this.m_oBelowTimeShowDecimals = value;
            }
        }

        public TimeKeeper.CountDirectionEnum CountDirection
        {
            get
            {
                return this.m_oTimeKeeper.Direction;
            }
            set
            {
                // Setting the same direction is a no-op.
                if (value == this.m_oTimeKeeper.Direction)
                {
                    return;
                }
                bool bWasRunning = this.m_oTimeKeeper.Running;
                // The clock is stopped while its time is rewritten. Its time is clamped under the
                // old direction, then again under the new one, and its earlier running state is
                // restored; no events are raised.
                this.m_oTimeKeeper.Running = false;
                this.m_oTimeKeeper.ClockTime = this.AdjustTime(this.m_oTimeKeeper.ClockTime);
                this.m_oTimeKeeper.Direction = value;
                this.m_oTimeKeeper.ClockTime = this.AdjustTime(this.m_oTimeKeeper.ClockTime);
                this.m_oTimeKeeper.Running = bWasRunning;
            }
        }

        public bool Running
        {
            get
            {
                return this.m_oTimeKeeper.Running;
            }
            set
            {
                 // A cleared time cannot be started; a time must be set first, since ChangeTime
                 // clears the empty state.
                 if (this.m_TimeEmpty)
                {
                    return;
                }
                // RunningChanged is raised on every accepted set, even when the value is
                // unchanged.
                this.m_oTimeKeeper.Running = value;
                RunningChangedEventHandler RunningChangedHandler = this.RunningChanged;
                if (RunningChangedHandler != null)
                {
                    RunningChangedHandler(value);
                }
            }
        }

        public TimeSpan CountUpToTime
        {
            get
            {
                return this.m_oCountUpToTime;
            }
            set
            {
                // Capped at MaxTime. The clock is not re-clamped here; the new limit takes effect
                // at the next AdjustTime.
                if (value > this.m_oMaxTime)
                {
                	value = this.m_oMaxTime;
                }
                this.m_oCountUpToTime = value;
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
                this.m_lClearKey = value;
            }
        }

        public bool Enabled
        {
            get
            {
                return m_Enabled;
            }
            set
            {
                m_Enabled = value;
                // Enabling calls UpdateDisplay, which also raises TimeTicked.
                if (m_Enabled)
                {
                    this.UpdateDisplay();
                }
            }
        }

        public bool AllowUserEntry
        {
            get
            {
                return this.m_AllowUserInput;
            }
            set
            {
                this.m_AllowUserInput = value;
            }
        }
        #endregion  // Time display settings


        #region  Time display functions

        public string DisplayText
        {
            get
            {
                return this.m_sDisplayText;
            }
        }

        public string DisplayTextTime
        {
            get
            {
                return this.m_sDisplayTextTime;
            }
        }

        /// <summary>
        /// Rereads the clock and refreshes both texts and displays. It then raises TimeTicked with
        /// the clamped time and returns that time.
        /// </summary>
        public TimeSpan UpdateDisplay()
        {
            TimeSpan TheTime = this.AdjustTime(this.m_oTimeKeeper.ClockTime);
            this.UpdateValue(TheTime);

            TimeTickedEventHandler TimeTickedHandler = this.TimeTicked;
            if (TimeTickedHandler != null)
            {
                TimeTickedHandler(TheTime);
            }

            return TheTime;
        }

        /// <summary>
        /// Example with MaxTime 10 min and CountUpToTime 5 min: counting up, 6 min gives 5 min.
        /// Counting down, 6 min stays 6 min. In either direction 12 min gives 10 min and -1 s gives
        /// 0.
        /// </summary>
        private TimeSpan AdjustTime(TimeSpan TheTime)
        {
            if (TheTime < TimeSpan.Zero)
            {
                return TimeSpan.Zero;
            }
            if (this.m_oTimeKeeper.Direction == TimeKeeper.CountDirectionEnum.Up && TheTime > this.m_oCountUpToTime)
            {
                return this.m_oCountUpToTime;
            }
            if (TheTime > this.m_oMaxTime)
            {
                return this.m_oMaxTime;
            }
            return TheTime;
        }

        private void ChangeTime(TimeSpan NewTime, TimeChangingReason ChangingReason, TimeChangedReason ChangedReason)
        {
            bool Cancel = false;
            // A time that AdjustTime would change is outside the allowed range and is ignored
            // without raising events.
            if (NewTime != this.AdjustTime(NewTime))
            {
                return;
            }
            TimeChangingEventHandler TimeChangingHandler = this.TimeChanging;
            if (TimeChangingHandler != null)
            {
                // The old time passed is the clock's raw time, not the clamped one.
                TimeChangingHandler(this.m_oTimeKeeper.ClockTime, NewTime, ChangingReason, ref Cancel);
            }
            if (Cancel)
            {
                return;
            }
            // Setting a time also clears the empty state. RunningChanged is raised with the
            // clock's running state, which setting a time does not change.
            this.m_oTimeKeeper.ClockTime = NewTime;
            this.m_TimeEmpty = false;
            this.UpdateValue(NewTime);
            RunningChangedEventHandler RunningChangedHandler = this.RunningChanged;
            if (RunningChangedHandler != null)
            {
                RunningChangedHandler(this.m_oTimeKeeper.Running);
            }
            TimeChangedEventHandler TimeChangedHandler = this.TimeChanged;
            if (TimeChangedHandler != null)
            {
                TimeChangedHandler(NewTime, ChangedReason);
            }
        }

        private void UpdateValue(TimeSpan DisplayTime)
        {
            this.m_sDisplayText = this.TimeToLEDNumberText(DisplayTime);
            this.m_sDisplayTextTime = this.TimeToLEDTimeText(DisplayTime);
            // While disabled, the caches are updated but the displays are not written.
            if (!Enabled)
            {
            	return;
            }
            foreach (LEDNumber TheNumber in this.m_oLEDNumbers)
            {
            	TheNumber.Text = this.m_sDisplayText;
            }
            foreach (LEDTime TheTime in this.m_oLEDTimes)
            {
                TheTime.Text = this.m_sDisplayTextTime;
            }
        }


        private string TimeToLEDTimeText(TimeSpan TheTime)
		{
			string sReturn = "";
			if (this.m_TimeEmpty)
			{
				return "";
			}
			TimeKeeper.CountDirectionEnum lDirection = m_oTimeKeeper.Direction;
			// 10 to the power of 0 to 7 gives a precision between 1 and 10,000,000, the number of
			// display units per second.
			long lDecimalPrecision = checked((long)Math.Round(Math.Pow(10d, m_lDecimalsUnderTime)));
			if (this.ShowDecimals(lDirection, TheTime, lDecimalPrecision))
			{
				// RoundTime's result is used as a count of display units. With 2 decimals the
				// precision is 100 and each unit is 100,000 ticks, so a result of 1234 gives "12."
				// plus "34". That is padded right with spaces to DigitsRight characters.
				long lTime = this.RoundTime(TheTime, TimeSpan.TicksPerSecond / lDecimalPrecision, lDirection);
				sReturn = sReturn + Conversions.ToString(lTime / lDecimalPrecision);
				sReturn = sReturn + ".";
				string sDecimal = Conversions.ToString(lTime % lDecimalPrecision);
				sReturn = sReturn + sDecimal.PadLeft((int) this.m_lDecimalsUnderTime, '0').PadRight((int) this.m_lDigitsRight, ' ');
			}
			else
			{
				long lTime = this.RoundTime(TheTime, TimeSpan.TicksPerSecond, lDirection);
				string sText = Conversions.ToString(lTime);
				if (sText.Length > m_lDigitsRight)
				{
					// Whole seconds longer than DigitsRight get a space before their last
					// DigitsRight digits. For example, 1234 with DigitsRight 2 gives "12 34". With
					// DigitsRight 0 the space ends up at the end.
					sReturn = sReturn + Strings.Left(sText, (int) (sText.Length - m_lDigitsRight)) + " " + Strings.Right(sText, (int) m_lDigitsRight);
				}
				else
				{
					sReturn = sReturn + sText;
				}
			}
			return sReturn;
		}

		private bool ShowDecimals(TimeKeeper.CountDirectionEnum Direction, TimeSpan DisplayTime, long DecimalPrecision)
		{
			if (m_lDecimalsUnderTime < 1L)
			{
				return false;
			}
			// Counting down, decimals appear once the time is at least one display unit below the
			// threshold. With a threshold of 10 s and 1 decimal (unit 0.1 s), they appear at 9.9 s
			// and below.
			if (Direction == TimeKeeper.CountDirectionEnum.Down)
			{
				return DisplayTime.Ticks <= checked(this.m_oBelowTimeShowDecimals.Ticks - TimeSpan.TicksPerSecond / DecimalPrecision);
			}
			// Counting up, decimals show while strictly below the threshold. With the default
			// threshold of zero, clamped times never qualify in either direction.
			return DisplayTime < m_oBelowTimeShowDecimals;
		}



        #endregion  // Time display functions


        private enum ModeEnum
        {
            Unknown = 0,
            Add = 1,
            Substract = -1
        }


        /// <summary>
        /// Losing focus on any display discards the partly typed entry and mode shared by all
        /// displays.
        /// </summary>
        private void LEDNumberLeave(object sender, EventArgs e)
        {
            m_Mode = ModeEnum.Unknown;
            m_sTyped = "";
        }
    }
}
