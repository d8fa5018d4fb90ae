/*
 * A button that asks the remote page to add a fixed amount to one RemoteNumber. GetHtml emits a
 * button tagged with the number's field name, class "number", action "change" and the amount.
 * CommandReceivers obtains the receiver list for that number from
 * Common.GetRemoteFieldBaseListForItem.
 */
using Microsoft.VisualBasic;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;
using CommandReceiversAddedEventHandler = GALRARIX.HttpRemote.IRemoteContent.CommandReceiversAddedEventHandler;

namespace GALRARIX.HttpRemote
{
    internal class RemoteNumberButtonChange : IRemoteButton
    {
        private RemoteNumber m_oRemoteNumber;
        private long m_lChangeAmount;
        private string m_sText;

		#region "Events"

		#region "CommandReceiversAdded"
		#region "Code"

        private CommandReceiversAddedEventHandler CommandReceiversAddedEvent;
        public event CommandReceiversAddedEventHandler CommandReceiversAdded
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                CommandReceiversAddedEvent = (CommandReceiversAddedEventHandler)System.Delegate.Combine(CommandReceiversAddedEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                CommandReceiversAddedEvent = (CommandReceiversAddedEventHandler)System.Delegate.Remove(CommandReceiversAddedEvent, value);
            }
        }

        #endregion

		#endregion

		#endregion

		#region "Functions"

		#region "Constructor"

		internal RemoteNumberButtonChange(ref RemoteNumber TheRemoteNumber, long ChangeAmount)
        {
			m_oRemoteNumber = TheRemoteNumber;
			m_lChangeAmount = ChangeAmount;
			// The label is the amount, with a plus sign for zero and positive values: 5 gives
			// "+5", 0 gives "+0", and -3 gives "-3" because the minus comes from the number
			// itself.
			m_sText = Conversions.ToString(Operators.ConcatenateObject(Interaction.IIf((m_lChangeAmount >= 0), "+", ""), m_lChangeAmount));
        }

        /// <summary>
        /// Chains to the first constructor, then overwrites the computed label with the given text.
        /// </summary>
        internal RemoteNumberButtonChange(ref RemoteNumber TheRemoteNumber, long ChangeAmount, string Text) : this(ref TheRemoteNumber, ChangeAmount)
        {
			m_sText = Text;
        }

        #endregion

        #region "Public"

        public string GetHtml()
        {
            // The label goes between the tags, while remote-value always carries the numeric
            // amount, so a custom Text changes only what is shown.
            return "<button data-inline='true' remote-field='" + m_oRemoteNumber.FieldName + "' remote-class='number' remote-action='change' remote-value='" + Conversions.ToString(m_lChangeAmount) + "'>" + m_sText + "</button>";
        }

        public System.Collections.Generic.List<RemoteFieldBase> CommandReceivers
        {
            get
            {
                // The helper takes the item by ref, so the number is passed through a base-typed
                // local, and whatever value comes back is cast and stored again.
                RemoteFieldBase oItem = m_oRemoteNumber;
                System.Collections.Generic.List<RemoteFieldBase> oList = Common.GetRemoteFieldBaseListForItem(ref oItem);
                m_oRemoteNumber = (RemoteNumber)oItem;
                return oList;
            }

        }

        #endregion

        #endregion

    }
}
