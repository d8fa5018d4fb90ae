/*
 * Wraps a fixed HTML fragment, returned verbatim by GetHtml, as remote content. It holds no field
 * of its own, and its CommandReceiversAdded event is never raised here.
 */
using System.Collections.Generic;
namespace GALRARIX.HttpRemote
{
    class RemoteContentHtml : IRemoteContent
    {
        /// <summary>
        /// Starting with an empty string means GetHtml returns "" until Html is set.
        /// </summary>
        public RemoteContentHtml()
        {
            this.m_sHtml = "";
        }
        public RemoteContentHtml(ref string NewHtml) : this()
        {
            this.m_sHtml = NewHtml;
        }
        public string Html
        {
            get
            {
                return this.m_sHtml;
            }
            set
            {
                this.m_sHtml = value;
            }
        }
        public string GetHtml()
        {
            return this.m_sHtml;
        }
        /// <summary>
        /// Passes null as the item, so the result is whatever Common.GetRemoteFieldBaseListForItem
        /// returns for no field.
        /// </summary>
        public List<RemoteFieldBase> CommandReceivers
        {
            get
            {
                RemoteFieldBase remoteFieldBase = null;
                return Common.GetRemoteFieldBaseListForItem(ref remoteFieldBase);
            }
        }
        public event IRemoteContent.CommandReceiversAddedEventHandler CommandReceiversAdded;
        private string m_sHtml;
    }
}
