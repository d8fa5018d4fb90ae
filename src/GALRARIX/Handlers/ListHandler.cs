/*
 * Keeps one current value chosen from a list of distinct, non-empty strings and copies it onto the
 * Text of every registered LEDNumber. The value changes through the Value property, NextValue and
 * PreviousValue, list replacement, or keys pressed on a registered LEDNumber. Every change funnels
 * through UpdateValue, which raises a cancellable ValueChanging, stores the value, refreshes the
 * displays and then raises ValueChanged. Keys step through the list by position, with no wrap at
 * either end. The clear key sets the empty value. While the handler is disabled the value still
 * changes, but the displays are only refreshed when Enabled is set back to true.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System;
using GALRARIX.LED;
using Microsoft.VisualBasic.CompilerServices;

namespace GALRARIX.Handlers
{

    internal class ListHandler
    {
        // Variables for class properties
        private string[] m_sListItems;
        /// <summary>
        /// When true, the empty string counts as a valid value, meaning nothing is selected.
        /// </summary>
        private bool m_CanClear;
        /// <summary>
        /// Gates only the Up and Down keys; the plus and minus keys always step.
        /// </summary>
        private bool m_UpDownKeysIncrementDecrement;

        // Local variables
        private List<LEDNumber> m_oLEDNumbers;
        private bool m_Enabled;
        private bool m_AllowUserInput;
        /// <summary>
        /// Defaults to Keys.None until ClearKey is assigned.
        /// </summary>
        private Keys m_lClearKey;
        /// <summary>
        /// The empty string means no item is selected.
        /// </summary>
        private string m_sCurVal;

        // Events
        public event ValueChangingEventHandler ValueChanging;
        public event ValueChangedEventHandler ValueChanged;

        public enum ValueChangedReason
        {
            UserEntry,
            ValueProperty
        }
        public delegate void ValueChangedEventHandler(string NewValue, ValueChangedReason Reason);

        public enum ValueChangingReason
        {
            UserEntry,
            ValueProperty
        }
        public delegate void ValueChangingEventHandler(string OldValue, string NewValue, ValueChangingReason Reason, ref bool Cancel);

        // Constructor
        public ListHandler(string[] ListItems, bool CanClear, bool UpDownKeysIncrementDecrement)
        {
            m_oLEDNumbers = new List<LEDNumber>();
            m_Enabled = true;
            m_AllowUserInput = true;
            m_sCurVal = "";
            // m_CanClear is still false when this runs, so an empty starting value is never valid
            // here. A non-empty list therefore always starts on its first item, even when CanClear
            // is true. No handler can be subscribed yet, so no events fire.
            UpdateList(ListItems);
            m_CanClear = CanClear;
            m_UpDownKeysIncrementDecrement = UpDownKeysIncrementDecrement;
        }

        // Public methods
        public void AddLEDNumber(ref LEDNumber NewNumber)
        {
            // Registering the same LEDNumber twice is a no-op, so its KeyDown handler is attached
            // only once.
            if (m_oLEDNumbers.Contains(NewNumber))
                return;

            m_oLEDNumbers.Add(NewNumber);

            // A display added while disabled keeps its own text until Enabled is set true.
            if (m_Enabled)
                NewNumber.Text = m_sCurVal;

            NewNumber.KeyDown += LEDNumberKeyDown;
        }

        public void RemoveLEDNumber(ref LEDNumber TheNumber)
        {
            if (!m_oLEDNumbers.Contains(TheNumber))
                return;

            m_oLEDNumbers.Remove(TheNumber);

            TheNumber.KeyDown -= LEDNumberKeyDown;
        }

        // Public properties
        public string Value
        {
            get
            {
                return m_sCurVal;
            }
            set
            {
                // An invalid value is ignored without an exception or event, leaving Value
                // unchanged.
                if (IsValueValid(value))
                {
                    UpdateValue(value, ValueChangingReason.ValueProperty,
                        ValueChangedReason.ValueProperty);
                }
            }
        }
        /// <summary>
        /// From the empty value this moves to the first item; on the last item it does nothing.
        /// </summary>
        public void NextValue()
        {
            UpdateValueWithOffset(1, ValueChangingReason.ValueProperty,
                    ValueChangedReason.ValueProperty);
        }
        /// <summary>
        /// From the empty value or the first item this does nothing.
        /// </summary>
        public void PreviousValue()
        {
            UpdateValueWithOffset(-1, ValueChangingReason.ValueProperty,
                    ValueChangedReason.ValueProperty);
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
        public bool Enabled
        {
            get
            {
                return m_Enabled;
            }
            set
            {
                m_Enabled = value;
                // Disabling leaves every display showing the last value it received.
                if (m_Enabled)
                    UpdateDisplay();
            }
        }
        public string[] ListItems
        {
            get
            {
                // Returns the stored array itself, not a copy.
                return m_sListItems;
            }
            set
            {
                UpdateList(value);
            }
        }
        /// <summary>
        /// Validation runs before the assignment, so a rejected list throws and the old list stays
        /// in place. The current value is kept if it is still valid. Otherwise it is reset with
        /// ValueProperty reasons: for example, current "B" with a new list {"X","Y"} becomes "X".
        /// An empty new list sets "" even when clearing is not allowed.
        /// </summary>
        private void UpdateList(string[] NewList)
        {
            ValidateList(NewList);
            m_sListItems = NewList;
            if (!IsValueValid(m_sCurVal))
            {
                if (m_sListItems.Length > 0)
                {
                    UpdateValue(m_sListItems[m_sListItems.GetLowerBound(0)],
                        ValueChangingReason.ValueProperty, ValueChangedReason.ValueProperty);
                }
                else
                {
                    UpdateValue("", ValueChangingReason.ValueProperty, ValueChangedReason.ValueProperty);
                }
            }
        }
        private void ValidateList(string[] TheList)
        {
            // Used as a set for duplicate detection; the default comparer is ordinal and
            // case-sensitive, so "a" and "A" are both allowed.
            Dictionary<string, string> oCheck = new Dictionary<string, string>();

            if (TheList == null)
                throw new Exception("ListItems cannot be Nothing");

            foreach (string TheValue in TheList)
            {
                if (TheValue == null)
                    throw new Exception("ListItems cannot contain Nothing values");
                if (Operators.CompareString(TheValue, "", false) == 0)
                    throw new Exception("ListItems cannot contain empty strings");
                if (oCheck.ContainsKey(TheValue))
                    throw new Exception("ListItems cannot contain duplicate values");
                oCheck.Add(TheValue, TheValue);
            }
        }
        public bool AllowUserEntry
        {
            get
            {
                return m_AllowUserInput;
            }
            set
            {
                m_AllowUserInput = value;
            }
        }

        // Private methods
        private void UpdateValue(string NewValue, ValueChangingReason ChangingReason, ValueChangedReason ChangedReason)
        {
            bool Cancel = false;

            // Setting the same value again raises no events.
            if (Operators.CompareString(NewValue, m_sCurVal, false) == 0)
                return;

            // The handler is copied to a local first, so an unsubscribe between the check and the
            // call cannot leave a null delegate.
            ValueChangingEventHandler ChangingHandler = ValueChanging;
            if (ChangingHandler != null)
            {
                ChangingHandler(m_sCurVal, NewValue, ChangingReason, ref Cancel);
            }
            // A cancelled change leaves the value, the displays and ValueChanged all untouched.
            if (Cancel)
                return;

            m_sCurVal = NewValue;
            // Displays are updated before ValueChanged fires, so its handlers see the displays
            // already showing the new value.
            if (m_Enabled)
                UpdateDisplay();

            ValueChangedEventHandler ChangedHandler = ValueChanged;
            if (ChangedHandler != null)
            {
                ChangedHandler(NewValue, ChangedReason);
            }
        }

        private void UpdateDisplay()
        {
            foreach (LEDNumber TheNumber in m_oLEDNumbers)
            {
                TheNumber.Text = m_sCurVal;
            }
        }

        private bool IsValueValid(string NewValue)
        {
            // Empty is valid only if clearing is allowed.
            if (Operators.CompareString(NewValue, "", false) == 0)
                return m_CanClear;
            // Needs an exact, case-sensitive match with a list item.
            return Array.Exists(m_sListItems, NewValue.Equals);
        }

        private void LEDNumberKeyDown(object sender, KeyEventArgs e)
        {
            // Keys are ignored unless the handler is both enabled and accepting user entry.
            if (!m_Enabled)
                return;
            if (!m_AllowUserInput)
                return;

            switch (e.KeyCode)
            {
                case Keys.Up:
                    if (m_UpDownKeysIncrementDecrement)
                        UpdateValueWithOffset(1, ValueChangingReason.UserEntry, ValueChangedReason.UserEntry);
                    break;
                case Keys.Down:
                    if (m_UpDownKeysIncrementDecrement)
                        UpdateValueWithOffset(-1, ValueChangingReason.UserEntry, ValueChangedReason.UserEntry);
                    break;
                case Keys.Add:
                case Keys.Oemplus:
                    UpdateValueWithOffset(1, ValueChangingReason.UserEntry, ValueChangedReason.UserEntry);
                    break;
                case Keys.Subtract:
                case Keys.OemMinus:
                    UpdateValueWithOffset(-1, ValueChangingReason.UserEntry, ValueChangedReason.UserEntry);
                    break;
                default:
                    // Clearing when the value is already empty does nothing, because UpdateValue
                    // returns early for an unchanged value.
                    if (e.KeyCode == m_lClearKey)
                    {
                        if (m_CanClear)
                            UpdateValue("", ValueChangingReason.UserEntry, ValueChangedReason.UserEntry);
                    }
                    break;
            }
        }

        private void UpdateValueWithOffset(int Offset, ValueChangingReason ChangingReason, ValueChangedReason ChangedReason)
        {
            string TheNewValue;

            TheNewValue = GetItemAtOffsetFromCurrent(m_sCurVal, Offset);
            // Null means there is no neighbouring item in that direction.
            if (TheNewValue == null)
                return;

            if (!IsValueValid(TheNewValue))
                return;

            UpdateValue(TheNewValue, ChangingReason, ChangedReason);
        }

        /// <summary>
        /// Works on array positions. With {"A","B","C"}, current "B" and offset 1 gives index 2,
        /// "C". Current "C" with offset 1 gives index 3, which is out of range, so the result is
        /// null.
        /// </summary>
        private string GetItemAtOffsetFromCurrent(string CurrentValue, int Offset)
        {
            int CurrentIndex = Array.IndexOf(m_sListItems, CurrentValue);

            // If the CurrentValue is not in the ListItems, return the first item, if there is one
            if (CurrentIndex == -1)
            {
                if (Offset > 0 && m_sListItems.Length > 0)
                    return m_sListItems[m_sListItems.GetLowerBound(0)];

                // If moving backwards, or if there are no ListItems, just exit now
                return null;
            }

            // The checked addition throws OverflowException rather than wrapping around on extreme
            // offsets.
            int NewIndex = checked(CurrentIndex + Offset);
            if (NewIndex >= m_sListItems.GetLowerBound(0) && NewIndex <= m_sListItems.GetUpperBound(0))
            {
                return m_sListItems[NewIndex];
            }

            return null;
        }
    }
}
