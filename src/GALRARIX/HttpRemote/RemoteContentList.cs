/*
 * Combines any mix of remote content items into one by concatenating their HTML and receivers. Its
 * constructor subscribes to the list's own add and remove events. Each added batch has its
 * receivers announced once through CommandReceiversAdded, and the list listens to each new item so
 * later announcements from nested content are relayed upward. Removed items are unsubscribed, and
 * CommandReceivers is recomputed from the current items on each read.
 */
using System.Collections.Generic;
namespace GALRARIX.HttpRemote
{
    class RemoteContentList : ListEvents<IRemoteContent>, IRemoteContent
    {
        public RemoteContentList()
        {
            // Subscribing here, before any item can be added, ensures every added item gets hooked
            // to this list.
            this.ItemsRemoved += new ListEvents<IRemoteContent>.ItemsRemovedEventHandler(this.RemoteContentList_ItemsRemoved);
            this.ItemsAdded += new ListEvents<IRemoteContent>.ItemsAddedEventHandler(this.RemoteContentList_ItemsAdded);
        }
        public event IRemoteContent.CommandReceiversAddedEventHandler CommandReceiversAdded;
        /// <summary>
        /// Items are appended with no separator; an empty list yields an empty string.
        /// </summary>
        public string GetHtml()
        {
            string text = "";
            IEnumerator<IRemoteContent> enumerator = this.GetEnumerator();
            while (enumerator.MoveNext())
            {
                IRemoteContent current = enumerator.Current;
                text += current.GetHtml();
            }
            return text;
        }
        /// <summary>
        /// Concatenates each item's receivers in item order; duplicates are kept.
        /// </summary>
        public List<RemoteFieldBase> CommandReceivers
        {
            get
            {
                List<RemoteFieldBase> list = new List<RemoteFieldBase>();
                IEnumerator<IRemoteContent> enumerator = this.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IRemoteContent current = enumerator.Current;
                    list.AddRange(current.CommandReceivers);
                }
                return list;
            }
        }
        /// <summary>
        /// Collects receivers from the whole batch and raises the event once, e.g. adding a table
        /// and a button group together produces one list holding both sets.
        /// </summary>
        private void RemoteContentList_ItemsAdded(IEnumerable<IRemoteContent> Items)
        {
            List<RemoteFieldBase> list = new List<RemoteFieldBase>();
            IEnumerator<IRemoteContent> enumerator = Items.GetEnumerator();
            while (enumerator.MoveNext())
            {
                IRemoteContent remoteContent = enumerator.Current;
                list.AddRange(remoteContent.CommandReceivers);
                remoteContent.CommandReceiversAdded += new IRemoteContent.CommandReceiversAddedEventHandler(this.HandleCommandReceiversAdded);
            }
            IRemoteContent.CommandReceiversAddedEventHandler commandReceiversAddedEvent = this.CommandReceiversAdded;
            if (commandReceiversAddedEvent != null)
            {
                commandReceiversAddedEvent(list);
            }
        }
        /// <summary>
        /// Detaches only the relay; receivers already announced stay with whoever received them.
        /// </summary>
        private void RemoteContentList_ItemsRemoved(IEnumerable<IRemoteContent> Items)
        {
            IEnumerator<IRemoteContent> enumerator = Items.GetEnumerator();
            while (enumerator.MoveNext())
            {
                IRemoteContent remoteContent = enumerator.Current;
                remoteContent.CommandReceiversAdded -= new IRemoteContent.CommandReceiversAddedEventHandler(this.HandleCommandReceiversAdded);
            }
        }
        /// <summary>
        /// Public, unlike the matching handlers in the other containers, so outside code can also
        /// push receivers through this list's event.
        /// </summary>
        public void HandleCommandReceiversAdded(List<RemoteFieldBase> CommandReceivers)
        {
            IRemoteContent.CommandReceiversAddedEventHandler commandReceiversAddedEvent = this.CommandReceiversAdded;
            if (commandReceiversAddedEvent != null)
            {
                commandReceiversAddedEvent(CommandReceivers);
            }
        }
    }
}
