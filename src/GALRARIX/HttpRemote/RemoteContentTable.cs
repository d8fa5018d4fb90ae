/*
 * Renders a list of rows as an HTML table and gathers the command receivers of every cell in those
 * rows. As in the other containers, the constructor hooks the list's own add and remove events.
 * Added rows have their receivers announced in one batch and are subscribed to, so announcements
 * from cells arriving through a row are relayed upward. Rows use their own internal delegate type,
 * which has the same signature, so one handler serves both row events and this table's event.
 */
using System.Collections.Generic;
namespace GALRARIX.HttpRemote
{
    class RemoteContentTable : ListEvents<RemoteContentTableRow>, IRemoteContent
    {
        public RemoteContentTable()
        {
            this.ItemsAdded += new ListEvents<RemoteContentTableRow>.ItemsAddedEventHandler(this.RemoteContentTable_ItemsAdded);
            this.ItemsRemoved += new ListEvents<RemoteContentTableRow>.ItemsRemovedEventHandler(this.RemoteContentTable_ItemsRemoved);
        }
        public event IRemoteContent.CommandReceiversAddedEventHandler CommandReceiversAdded;
        /// <summary>
        /// Each row supplies its own tr markup; an empty table still yields the opening and closing
        /// table tags with a CRLF after each.
        /// </summary>
        public string GetHtml()
        {
            string text = "";
            IEnumerator<RemoteContentTableRow> enumerator = this.GetEnumerator();
            while (enumerator.MoveNext())
            {
                RemoteContentTableRow current = enumerator.Current;
                text += current.GetHtml();
            }
            return "<table cellspacing='3' cellpadding='0' border='0'>\r\n" + text + "</table>\r\n";
        }
        /// <summary>
        /// Concatenates each row's receivers in row order; duplicates are kept.
        /// </summary>
        public List<RemoteFieldBase> CommandReceivers
        {
            get
            {
                List<RemoteFieldBase> list = new List<RemoteFieldBase>();
                IEnumerator<RemoteContentTableRow> enumerator = this.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    RemoteContentTableRow item = enumerator.Current;
                    list.AddRange(item.CommandReceivers);
                }
                return list;
            }
        }
        /// <summary>
        /// Raises CommandReceiversAdded once per added batch with the receivers of all new rows.
        /// </summary>
        private void RemoteContentTable_ItemsAdded(IEnumerable<RemoteContentTableRow> Items)
        {
            List<RemoteFieldBase> list = new List<RemoteFieldBase>();
            IEnumerator<RemoteContentTableRow> enumerator = Items.GetEnumerator();
            while (enumerator.MoveNext())
            {
                RemoteContentTableRow remoteContentTableRow = enumerator.Current;
                list.AddRange(remoteContentTableRow.CommandReceivers);
                // The row's event uses RemoteContentTableRow's delegate type, so the handler is
                // wrapped in that type rather than IRemoteContent's.
                remoteContentTableRow.CommandReceiversAdded += new RemoteContentTableRow.CommandReceiversAddedEventHandler(this.HandleCommandReceiversAdded);
            }
            IRemoteContent.CommandReceiversAddedEventHandler commandReceiversAddedEvent = this.CommandReceiversAdded;
            if (commandReceiversAddedEvent != null)
            {
                commandReceiversAddedEvent(list);
            }
        }
        /// <summary>
        /// Must wrap the handler in the same delegate type used when subscribing, or the removal
        /// would not match.
        /// </summary>
        private void RemoteContentTable_ItemsRemoved(IEnumerable<RemoteContentTableRow> Items)
        {
            IEnumerator<RemoteContentTableRow> enumerator = Items.GetEnumerator();
            while (enumerator.MoveNext())
            {
                RemoteContentTableRow remoteContentTableRow = enumerator.Current;
                remoteContentTableRow.CommandReceiversAdded -= new RemoteContentTableRow.CommandReceiversAddedEventHandler(this.HandleCommandReceiversAdded);
            }
        }
        /// <summary>
        /// Forwards a row's announcement unchanged to this table's subscribers.
        /// </summary>
        private void HandleCommandReceiversAdded(List<RemoteFieldBase> CommandReceivers)
        {
            IRemoteContent.CommandReceiversAddedEventHandler commandReceiversAddedEvent = this.CommandReceiversAdded;
            if (commandReceiversAddedEvent != null)
            {
                commandReceiversAddedEvent(CommandReceivers);
            }
        }
    }
}
