/*
 * Wraps one piece of remote content in an HTML table cell and passes its command-receiver
 * notifications upward. Content is assigned through the private m_oRemoteContent property, which
 * hooks the content's CommandReceiversAdded event. From then on,
 * m_oRemoteContent_CommandReceiversAdded relays every notification from the content to this cell's
 * own CommandReceiversAdded event. The public Content setter also raises that event once for
 * receivers the content already holds. GetHtml and CommandReceivers fall back to empty output when
 * no content is set.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace GALRARIX.HttpRemote
{
    internal class RemoteContentTableCell
    {

		#region "Events"

		#region "CommandReceiversAdded"

		#region "Code"

		public delegate void CommandReceiversAddedEventHandler(System.Collections.Generic.List<RemoteFieldBase> CommandReceivers);
		private CommandReceiversAddedEventHandler CommandReceiversAddedEvent;
		public event CommandReceiversAddedEventHandler CommandReceiversAdded
		{
			// Synchronized accessors lock on this instance, so concurrent subscribe and
			// unsubscribe calls cannot overwrite each other's combined delegate.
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

		/// <summary>
		/// Relays a notification from the wrapped content unchanged, passing the same list instance
		/// on to this cell's subscribers.
		/// </summary>
		private void m_oRemoteContent_CommandReceiversAdded(System.Collections.Generic.List<RemoteFieldBase> CommandReceivers)
		{
			CommandReceiversAddedEvent?.Invoke(CommandReceivers);
		}

		#endregion

		#endregion

		#region "Properties"

		private IRemoteContent _m_oRemoteContent;
		private IRemoteContent m_oRemoteContent
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._m_oRemoteContent;
			}

			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
                // Unhooking the old content first means a replaced content's later notifications
                // no longer reach this cell. Reassigning the same content removes and then re-adds
                // the handler, which leaves exactly one subscription.
                if (this._m_oRemoteContent != null)
                {
                    this._m_oRemoteContent.CommandReceiversAdded -= this.m_oRemoteContent_CommandReceiversAdded;
                }

                _m_oRemoteContent = value;
                if (this._m_oRemoteContent != null)
                {
                    this._m_oRemoteContent.CommandReceiversAdded += this.m_oRemoteContent_CommandReceiversAdded;
                }
			}
		}

		public IRemoteContent Content
		{
			get
			{
				return m_oRemoteContent;
			}

			set
			{
				m_oRemoteContent = value;
				if (m_oRemoteContent != null)
				{
					// Receivers the content already holds were never reported through its event,
					// so they are raised here once. A null or empty list raises nothing.
					System.Collections.Generic.List<RemoteFieldBase> oReceivers = m_oRemoteContent.CommandReceivers;
					if (oReceivers != null && oReceivers.Count > 0)
					{
						CommandReceiversAddedEvent?.Invoke(oReceivers);
					}
				}
			}
		}

		#endregion

		#region "Functions"

		#region "Constructor"

		public RemoteContentTableCell()
        {
        }

        public RemoteContentTableCell(ref IRemoteContent TheContent)
        {
            // Assigns through the private property, so the handler is hooked. Unlike the Content
            // setter, no event is raised for receivers already present.
            m_oRemoteContent = TheContent;
        }

		#endregion

		#region "Public"

        public string GetHtml()
        {
            string s;
            s = "";
            if (m_oRemoteContent != null)
            {
                s = m_oRemoteContent.GetHtml();
            }

            // With no content the cell is still emitted, as an empty td pair followed by CRLF.
            return "<td>" + s + "</td>\r\n";
        }

        internal System.Collections.Generic.List<RemoteFieldBase> CommandReceivers
        {
            get
            {
                if (m_oRemoteContent == null)
                {
                    // Returns a fresh empty list rather than null, so callers can enumerate
                    // without a check. Changes to that list affect nothing stored.
                    return new System.Collections.Generic.List<RemoteFieldBase>();
                }

                return m_oRemoteContent.CommandReceivers;
            }
        }

        #endregion

		#endregion

	}
}
