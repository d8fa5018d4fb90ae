using System;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using GALRARIX.Timing;

namespace GALRARIX.Handlers
{
    partial class SecondsHandler
    {
        /// <summary>
        /// Whole seconds for LED number controls, rounded as the time text rounds them; an empty
        /// time gives the empty text.
        /// </summary>
        private string TimeToLEDNumberText(TimeSpan TheTime)
        {
            if (this.m_TimeEmpty)
            {
                return "";
            }
            return Conversions.ToString(this.RoundTime(TheTime, TimeSpan.TicksPerSecond, m_oTimeKeeper.Direction));
        }

        /// <summary>
        /// The time in whole steps of StepTicks. Counting down rounds up, so a step is shown until
        /// it has fully run out (9.95 s shows 10 until 9.0 s is reached); counting up rounds down.
        /// </summary>
        private long RoundTime(TimeSpan TheTime, long StepTicks, TimeKeeper.CountDirectionEnum Direction)
        {
            if (Direction == TimeKeeper.CountDirectionEnum.Down)
            {
                return checked(TheTime.Ticks + StepTicks - 1L) / StepTicks;
            }
            return TheTime.Ticks / StepTicks;
        }

        /// <summary>
        /// Digits build the typed entry in seconds, which becomes the time at once, or after '+' or
        /// '-' (with MultiDigitCalc) an amount added to or taken from the running time. When a
        /// digit takes the entry past the limits, the entry starts again with that digit alone; an
        /// entry still outside them leaves the time alone. Up and Down step by one second (when
        /// UpDownKeysIncrementDecrement), the ClearKey clears the time (or sets zero when it cannot
        /// be cleared); each ends the typed entry.
        /// </summary>
        private void LEDNumberKeyDown(object sender, KeyEventArgs e)
        {
            if (!m_Enabled)
            {
                return;
            }
            if (!m_AllowUserInput)
            {
                return;
            }
            switch (e.KeyCode)
            {
                case Keys.D0: case Keys.D1: case Keys.D2: case Keys.D3: case Keys.D4:
                case Keys.D5: case Keys.D6: case Keys.D7: case Keys.D8: case Keys.D9:
                    this.TypeDigit(Conversions.ToString(e.KeyCode - Keys.D0));
                    break;
                case Keys.NumPad0: case Keys.NumPad1: case Keys.NumPad2: case Keys.NumPad3: case Keys.NumPad4:
                case Keys.NumPad5: case Keys.NumPad6: case Keys.NumPad7: case Keys.NumPad8: case Keys.NumPad9:
                    this.TypeDigit(Conversions.ToString(e.KeyCode - Keys.NumPad0));
                    break;
                case Keys.Add:
                case Keys.Oemplus:
                    this.StartCalc(ModeEnum.Add);
                    break;
                case Keys.Subtract:
                case Keys.OemMinus:
                    this.StartCalc(ModeEnum.Substract);
                    break;
                case Keys.Up:
                    this.StepTime(1L);
                    break;
                case Keys.Down:
                    this.StepTime(-1L);
                    break;
                default:
                    if (e.KeyCode == m_lClearKey)
                    {
                        m_Mode = ModeEnum.Unknown;
                        m_sTyped = "";
                        if (m_CanClear)
                        {
                            this.ClearTimeInternal(TimeClearingReason.UserEntry, TimeClearedReason.UserEntry);
                        }
                        else
                        {
                            this.ChangeTime(TimeSpan.Zero, TimeChangingReason.UserEntry, TimeChangedReason.UserEntry);
                        }
                    }
                    break;
            }
        }

        private void TypeDigit(string Digit)
        {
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
                this.ChangeTime(oNewTime, TimeChangingReason.UserEntry, TimeChangedReason.UserEntry);
            }
        }

        /// <summary>
        /// Gives the time an entry makes and whether it is within the limits. In add or subtract
        /// mode m_sTyped is the amount already applied, so only the difference is applied to the
        /// time, which may have run on meanwhile.
        /// </summary>
        private bool TypedToTime(string Typed, out TimeSpan NewTime)
        {
            long lTyped;
            NewTime = TimeSpan.Zero;
            if (!long.TryParse(Typed, NumberStyles.None, CultureInfo.InvariantCulture, out lTyped) || lTyped > this.m_oMaxTime.TotalSeconds)
            {
                return false;
            }
            if (m_Mode == ModeEnum.Unknown)
            {
                NewTime = TimeSpan.FromSeconds(lTyped);
            }
            else
            {
                long lApplied = 0L;
                long.TryParse(m_sTyped, NumberStyles.None, CultureInfo.InvariantCulture, out lApplied);
                NewTime = this.Time + TimeSpan.FromSeconds((long)m_Mode * (lTyped - lApplied));
            }
            return NewTime == this.AdjustTime(NewTime);
        }

        private void StartCalc(ModeEnum Mode)
        {
            if (!m_MultiDigitCalc)
            {
                return;
            }
            m_Mode = Mode;
            m_sTyped = "";
        }

        private void StepTime(long Seconds)
        {
            if (!m_UpDownKeysIncrementDecrement)
            {
                return;
            }
            m_Mode = ModeEnum.Unknown;
            m_sTyped = "";
            this.ChangeTime(this.Time + TimeSpan.FromSeconds(Seconds), TimeChangingReason.UserEntry, TimeChangedReason.UserEntry);
        }
    }
}
