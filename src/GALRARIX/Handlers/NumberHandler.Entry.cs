using System;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace GALRARIX.Handlers
{
    partial class NumberHandler
    {
        /// <summary>
        /// The value when '+' or '-' started an add or subtract entry.
        /// </summary>
        private long m_lCalcBase;

        /// <summary>
        /// A whole number (an optional leading sign, then digits) within Min..Max. The empty text
        /// is valid only when CanClear is set.
        /// </summary>
        private bool IsValueValid(string NewValue)
        {
            long lValue;
            if (Operators.CompareString(NewValue, "", false) == 0)
            {
                return m_CanClear;
            }
            if (!long.TryParse(NewValue, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out lValue))
            {
                return false;
            }
            return lValue >= m_lMin && lValue <= m_lMax;
        }

        /// <summary>
        /// Digits build the typed entry, which becomes the value at once, or after '+' or '-'
        /// (with MultiDigitCalc) the amount added to or taken from the value at that key. When a
        /// digit makes the entry invalid, the entry starts again with that digit alone, so typing
        /// on keeps working; an entry that is still invalid leaves the value alone. Up and Down
        /// step by one (when UpDownKeysIncrementDecrement), the ClearKey empties the value (or sets
        /// Min when it cannot be cleared); each ends the typed entry.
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
                    this.StepValue(1L);
                    break;
                case Keys.Down:
                    this.StepValue(-1L);
                    break;
                default:
                    if (e.KeyCode == m_lClearKey)
                    {
                        m_Mode = ModeEnum.Unknown;
                        m_sTyped = "";
                        this.UpdateValue(m_CanClear ? "" : Conversions.ToString(m_lMin), ValueChangingReason.UserEntry, ValueChangedReason.UserEntry);
                    }
                    break;
            }
        }

        private void TypeDigit(string Digit)
        {
            string sTyped = m_sTyped + Digit;
            string sNewValue;
            bool bValid = this.TypedToValue(sTyped, out sNewValue);
            if (!bValid)
            {
                sTyped = Digit;
                bValid = this.TypedToValue(sTyped, out sNewValue);
            }
            m_sTyped = sTyped;
            if (bValid)
            {
                this.UpdateValue(sNewValue, ValueChangingReason.UserEntry, ValueChangedReason.UserEntry);
            }
        }

        /// <summary>
        /// Gives the value an entry makes (the typed number itself, or the calculation base plus
        /// or minus it) and whether that value is valid.
        /// </summary>
        private bool TypedToValue(string Typed, out string NewValue)
        {
            long lTyped;
            NewValue = null;
            if (!long.TryParse(Typed, NumberStyles.None, CultureInfo.InvariantCulture, out lTyped))
            {
                return false;
            }
            if (m_Mode == ModeEnum.Unknown)
            {
                NewValue = Conversions.ToString(lTyped);
            }
            else
            {
                NewValue = Conversions.ToString(m_lCalcBase + (long)m_Mode * lTyped);
            }
            return this.IsValueValid(NewValue);
        }

        private void StartCalc(ModeEnum Mode)
        {
            if (!m_MultiDigitCalc)
            {
                return;
            }
            m_Mode = Mode;
            m_sTyped = "";
            // A cleared value counts as 0.
            m_lCalcBase = checked((long)Math.Round(Conversion.Val(m_sCurVal)));
        }

        private void StepValue(long Offset)
        {
            if (!m_UpDownKeysIncrementDecrement)
            {
                return;
            }
            m_Mode = ModeEnum.Unknown;
            m_sTyped = "";
            string sNewValue = Conversions.ToString(checked((long)Math.Round(Conversion.Val(m_sCurVal)) + Offset));
            if (this.IsValueValid(sNewValue))
            {
                this.UpdateValue(sNewValue, ValueChangingReason.UserEntry, ValueChangedReason.UserEntry);
            }
        }
    }
}
