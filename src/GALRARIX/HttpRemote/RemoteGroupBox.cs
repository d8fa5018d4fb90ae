/*
 * Renders content inside a bordered inline-block div with an optional bold, centered title, and
 * forwards command-receiver notifications from that content. The Content setter goes through the
 * private m_oContent property, which moves the event subscription from the old content to the new
 * one. It then reports any receivers the new content already has through CommandReceiversAdded.
 * Later notifications from the content reach this box's subscribers via
 * m_oContent_CommandReceiversAdded. Because a group box is itself IRemoteContent, nested boxes
 * pass notifications up one level at a time.
 */
using Microsoft.VisualBasic;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using CommandReceiversAddedEventHandler = GALRARIX.HttpRemote.IRemoteContent.CommandReceiversAddedEventHandler;

namespace GALRARIX.HttpRemote
{
    internal class RemoteGroupBox : IRemoteContent
    {
        private string m_sTitle;

        #region "Events"

        #region "CommandReceiversAdded"

        #region "Code"

        private CommandReceiversAddedEventHandler CommandReceiversAddedEvent;
        public event CommandReceiversAddedEventHandler CommandReceiversAdded
        {
            // Synchronized locks on the instance, so concurrent add and remove calls each work on
            // the latest combined delegate.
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
        /// Forwards the content's list unchanged to this box's own subscribers.
        /// </summary>
        private void m_oContent_CommandReceiversAdded(System.Collections.Generic.List<RemoteFieldBase> CommandReceivers)
        {
            CommandReceiversAddedEvent?.Invoke(CommandReceivers);
        }
        #endregion

        #endregion

        #region "Properties"
        public string Title
        {
            get
            {
                return m_sTitle;
            }

            set
            {
                m_sTitle = value;
            }
        }

        private IRemoteContent _m_oContent;
        private IRemoteContent m_oContent
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._m_oContent;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                // The old content is unhooked before the new one is stored, so a replaced content
                // no longer reaches this box. Setting the same content again leaves a single
                // subscription.
                if (this._m_oContent != null)
                {
                    this._m_oContent.CommandReceiversAdded -= this.m_oContent_CommandReceiversAdded;
                }

                _m_oContent = value;
                if (this._m_oContent != null)
                {
                    this._m_oContent.CommandReceiversAdded += this.m_oContent_CommandReceiversAdded;
                }
            }
        }

        public IRemoteContent Content
        {
            get
            {
                return m_oContent;
            }

            set
            {
                m_oContent = value;
                if (m_oContent != null)
                {
                    // Receivers present before assignment are reported once here, since the
                    // content's event only covers later additions. A null or empty list raises
                    // nothing.
                    System.Collections.Generic.List<RemoteFieldBase> oReceivers = m_oContent.CommandReceivers;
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

        public RemoteGroupBox()
        {
            // Starts empty rather than null. GetHtml omits the title div in either case.
            m_sTitle = "";
        }

        #endregion

        #region "Public"

        public string GetHtml()
        {
            string s;

            s = "";

            // Example: with Title "Speed" and no content, the result is the outer div line, the
            // title div line and the closing div, each ending in CRLF.
            s = s + "<div style='border: 1px solid #999999; display: inline-block; padding: 3px; margin: 5px;'>\r\n";
            if (!string.IsNullOrEmpty(m_sTitle))
            {
                s = s + "<div style='text-align: center; font-weight: bold;'>" + m_sTitle + "</div>\r\n";
            }

            if (m_oContent != null)
            {
                // The content's HTML gets its own trailing CRLF before the closing div.
                s = s + m_oContent.GetHtml() + "\r\n";
            }

            s = s + "</div>\r\n";

            return s;
        }

        public System.Collections.Generic.List<RemoteFieldBase> CommandReceivers
        {
            get
            {
                if (m_oContent == null)
                {
                    // Returns an empty list instead of null when no content is set, so callers can
                    // iterate without a check.
                    return new System.Collections.Generic.List<RemoteFieldBase>();
                }
                return m_oContent.CommandReceivers;
            }

        }

        #endregion

        #endregion

    }
}
