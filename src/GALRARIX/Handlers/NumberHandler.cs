/*
 * Holds a numeric value as a string and keeps any number of attached LEDNumber displays showing
 * it. Changes from the Value property, the Min and Max setters, and keyboard entry all pass
 * through UpdateValue. UpdateValue first raises ValueChanging, which can cancel the change, then
 * stores the value, repaints the displays when enabled, and finally raises ValueChanged. Each
 * attached display has its KeyDown and Leave events routed to this handler. The typed text and
 * mode that those events build up are shared across all displays.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GALRARIX.LED;
using GALRARIX.Handlers;

namespace GALRARIX.Handlers
{
    partial class NumberHandler
    {
        private long m_lMin;
        private long m_lMax;
        private bool m_CanClear;
        private bool m_UpDownKeysIncrementDecrement;
        private bool m_MultiDigitCalc;
        /// <summary>
        /// Displays that mirror the value; AddLEDNumber keeps each one in the list only once and
        /// subscribes it to the key-down and leave handlers until RemoveLEDNumber detaches it.
        /// </summary>
        private List<LEDNumber> m_oLEDNumbers = new List<LEDNumber>();
        private bool m_Enabled = true;
        private bool m_AllowUserInput = true;
        private Keys m_lClearKey;
        /// <summary>
        /// The current value as text, starting at "0"; it is only replaced inside UpdateValue, so
        /// every change goes through the events.
        /// </summary>
        private string m_sCurVal = Conversions.ToString(0);
        /// <summary>
        /// m_sTyped and m_Mode hold in-progress keyboard entry shared by every attached display;
        /// LEDNumberLeave resets both.
        /// </summary>
        private string m_sTyped;
        private ModeEnum m_Mode;

        #region Event Handling
        public event ValueChangingEventHandler ValueChanging;
        /// <summary>
        /// A handler sets Cancel to true to veto the change, in which case the old value stays and
        /// ValueChanged is not raised.
        /// </summary>
        public delegate void ValueChangingEventHandler(string OldValue, string NewValue, ValueChangingReason Reason, ref bool Cancel);
        public event ValueChangedEventHandler ValueChanged;
        public delegate void ValueChangedEventHandler(string NewValue, ValueChangedReason Reason);
        public enum ValueChangingReason
        {
            UserEntry,
            ValueProperty
        }
        public enum ValueChangedReason
        {
            UserEntry,
            ValueProperty
        }
        #endregion  // Event Handling

        public NumberHandler(long Min, long Max, bool CanClear, bool UpDownKeysIncrementDecrement, bool MultiDigitCalc)
        {
            m_lMin = Min;
            m_lMax = Max;
            m_CanClear = CanClear;
            m_UpDownKeysIncrementDecrement = UpDownKeysIncrementDecrement;
            m_MultiDigitCalc = MultiDigitCalc;
        }

        public void AddLEDNumber(ref LEDNumber NewNumber)
        {
            if (m_oLEDNumbers.Contains(NewNumber))
            {
                return;
            }
            this.m_oLEDNumbers.Add(NewNumber);
            // While disabled, a newly added display keeps whatever text it had; it catches up when
            // Enabled is set back to true.
            if (this.m_Enabled)
            {
                NewNumber.Text = m_sCurVal;
            }
            NewNumber.KeyDown += LEDNumberKeyDown;
            NewNumber.Leave += LEDNumberLeave;
        }

        public void RemoveLEDNumber(ref LEDNumber TheNumber)
        {
            if (!m_oLEDNumbers.Contains(TheNumber))
            {
                return;
            }
            m_oLEDNumbers.Remove(TheNumber);
            TheNumber.KeyDown -= LEDNumberKeyDown;
            TheNumber.Leave -= LEDNumberLeave;
        }

        public string Value
        {
            get
            {
                return m_sCurVal;
            }
            set
            {
                // Values that IsValueValid rejects are dropped without raising any event.
                if (this.IsValueValid(value))
                {
                    this.UpdateValue(value, ValueChangingReason.ValueProperty, ValueChangedReason.ValueProperty);
                }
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
                // Only enabling repaints; disabling leaves the displays showing their last text
                // while the value can keep changing underneath.
                if (m_Enabled)
                {
                    this.UpdateDisplay();
                }
            }
        }

        public long Min
        {
            get
            {
                return m_lMin;
            }
            set
            {
                m_lMin = value;
                // Narrowing the range can leave the current value outside it. In that case the
                // value is reset to the new bound, with ValueProperty as the reason. For example,
                // with value "50" and Min set to 60, the value becomes "60".
                if (!this.IsValueValid(m_sCurVal))
                {
                    this.UpdateValue(Conversions.ToString(m_lMin), ValueChangingReason.ValueProperty, ValueChangedReason.ValueProperty);
                }
            }
        }

        public long Max
        {
            get
            {
                return m_lMax;
            }
            set
            {
                m_lMax = value;
                if (!IsValueValid(m_sCurVal))
                {
                    this.UpdateValue(Conversions.ToString(m_lMax), ValueChangingReason.ValueProperty, ValueChangedReason.ValueProperty);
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


        private void UpdateValue(string NewValue, ValueChangingReason ChangingReason, ValueChangedReason ChangedReason)
        {
            bool Cancel = false;
            // Operators.CompareString with false compares case-sensitively, so setting the same
            // text again raises no events and does not repaint.
            if (Operators.CompareString(NewValue, this.m_sCurVal, false) == 0)
            {
                return;
            }
            // The delegate is copied to a local so an unsubscribe between the null check and the
            // call cannot leave a null delegate to invoke.
            ValueChangingEventHandler ValueChangingHandler = this.ValueChanging;
            if (ValueChangingHandler != null)
            {
                ValueChangingHandler(this.m_sCurVal, NewValue, ChangingReason, ref Cancel);
            }
            if (Cancel)
            {
                return;
            }
            // The value is stored before ValueChanged is raised, so handlers that read Value see
            // the new text.
            this.m_sCurVal = NewValue;
            if (m_Enabled)
            {
                this.UpdateDisplay();
            }
            ValueChangedEventHandler ValueChangedHandler = this.ValueChanged;
            if (ValueChangedHandler != null)
            {
                ValueChangedHandler(NewValue, ChangedReason);
            }
        }


        private void UpdateDisplay()
        {
            foreach (LEDNumber TheNumber in m_oLEDNumbers)
            {
                TheNumber.Text = m_sCurVal;
            }
        }

        /// <summary>
        /// Add and Substract are +1 and -1, which lets the mode act as a sign.
        /// </summary>
        private enum ModeEnum
        {
            Unknown = 0,
            Add = 1,
            Substract = -1
        }


        /// <summary>
        /// Losing focus discards any partly typed entry and mode, so the next key press on any
        /// display starts fresh.
        /// </summary>
        private void LEDNumberLeave(object sender, EventArgs e)
        {
            m_Mode = ModeEnum.Unknown;
            m_sTyped = "";
        }
    }
}
