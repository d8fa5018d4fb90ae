/*
 * Renders a number input paired with a button for one RemoteNumber, laid out as a single-row
 * table. Both elements carry the same field name and an instance key, drawn from the number's
 * shared generator on each GetHtml call, which ties the input to its button in the markup.
 * CommandReceivers reports the underlying number's receivers through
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
    internal class RemoteNumberEntryField : IRemoteContent
    {
        private RemoteNumber m_oRemoteNumber;
        private long m_lEntryWidth;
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

		/// <summary>
		/// The arguments are by ref but are only copied into fields, so later changes to the
		/// caller's variables are not seen here.
		/// </summary>
		internal RemoteNumberEntryField(ref RemoteNumber TheRemoteNumber, ref long TheEntryWidth, ref string TheText)
        {
            m_oRemoteNumber = TheRemoteNumber;
            m_lEntryWidth = TheEntryWidth;
            m_sText = TheText;
        }

        #endregion

        #region "Public"

        public string GetHtml()
        {
            string s;
            s = "";
            string sWidth = "";
            // The key is drawn once per call and used for both elements, so the input and button
            // of one render share it. Another render draws again from the generator.
            int iInstanceKey = m_oRemoteNumber.NextInstanceKey();
            // Only a positive width adds a style: 80 gives " width: 80px;", while 0 or a negative
            // width leaves the style attribute empty.
            if (m_lEntryWidth > 0)
            {
                sWidth = " width: " + Conversions.ToString(m_lEntryWidth) + "px;";
            }

            s = s + "<table cellspacing=\"0\" cellpadding=\"0\" border=\"0\">";
            s = s + "<tr>";
            s = s + "<td><input style='" + sWidth + "' type='number' remote-field='" + m_oRemoteNumber.FieldName + "' remote-class='number' remote-action='set-entry' remote-instance='" + Conversions.ToString(iInstanceKey) + "'></td>";
            // The button label is the text given at construction, which is "Set" when made through
            // the one-argument factory on RemoteNumber.
            s = s + "<td><div data-role=\"controlgroup\" data-type=\"horizontal\">" + "<button data-inline='true' remote-field='" + m_oRemoteNumber.FieldName + "' remote-class='number' remote-action='set-button' remote-instance='" + Conversions.ToString(iInstanceKey) + "'>" + m_sText + "</button>";
            s = s + "</div></td>";
            s = s + "</tr>";
            s = s + "</table>";
            return s;
        }

        public System.Collections.Generic.List<RemoteFieldBase> CommandReceivers
        {
            get
            {
                // The helper takes a base-typed item by ref, so a local is passed and the returned
                // value is cast back into the field.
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
