/*
 * A button that asks the remote page to set one RemoteNumber to a fixed value. It follows the same
 * pattern as the change button, but uses action "set", and its default label is the plain amount.
 * CommandReceivers gets the number's receiver list from Common.GetRemoteFieldBaseListForItem.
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
    internal class RemoteNumberButtonSet : IRemoteButton
    {
        private RemoteNumber m_oRemoteNumber;
        private long m_lSetAmount;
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

		internal RemoteNumberButtonSet(ref RemoteNumber TheRemoteNumber, long SetAmount)
        {
			m_oRemoteNumber = TheRemoteNumber;
			m_lSetAmount = SetAmount;
			// The default label has no sign added: 5 gives "5", and -3 gives "-3".
			m_sText = Conversions.ToString(m_lSetAmount);
        }

		/// <summary>
		/// Chains to the first constructor, then replaces the default label with the given text.
		/// </summary>
		internal RemoteNumberButtonSet(ref RemoteNumber TheRemoteNumber, long SetAmount, string Text) : this(ref TheRemoteNumber, SetAmount)
        {
			m_sText = Text;
        }

		#endregion

		#region "Public"

		public string GetHtml()
        {
            // remote-value carries the amount whatever the label shows.
            return "<button data-inline='true' remote-field='" + m_oRemoteNumber.FieldName + "' remote-class='number' remote-action='set' remote-value='" + Conversions.ToString(m_lSetAmount) + "'>" + m_sText + "</button>";
        }

        public System.Collections.Generic.List<RemoteFieldBase> CommandReceivers
        {
            get
            {
                // The helper takes a base-typed item by ref, so a local is passed and the returned
                // value is cast back and stored in the field.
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
