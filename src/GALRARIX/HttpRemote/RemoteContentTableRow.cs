/*
 * Builds one table row from cells: GetHtml wraps the cells' markup in tr tags, and
 * CommandReceivers collects receivers from every cell. It is not itself remote content; its
 * receiver list and its CommandReceiversAdded event are internal, and only the containing table
 * consumes them. The constructor subscribes to the row's own add and remove events, so added cells
 * are announced once per batch and then listened to. Announcements from those cells are relayed to
 * the table, and removing a cell stops the relaying.
 */
using System.Collections.Generic;
namespace GALRARIX.HttpRemote
{
    class RemoteContentTableRow : ListEvents<RemoteContentTableCell>
    {
        /// <summary>
        /// Same signature as IRemoteContent's handler, so the table can subscribe with its ordinary
        /// handler method.
        /// </summary>
        internal delegate void CommandReceiversAddedEventHandler(
            List<RemoteFieldBase> CommandReceivers);
        /// <summary>
        /// Hooking these before any cell is added makes every added cell report through this row.
        /// </summary>
        public RemoteContentTableRow()
        {
            this.ItemsRemoved += new ListEvents<RemoteContentTableCell>.ItemsRemovedEventHandler(this.RemoteContentTableRow_ItemsRemoved);
            this.ItemsAdded += new ListEvents<RemoteContentTableCell>.ItemsAddedEventHandler(this.RemoteContentTableRow_ItemsAdded);
        }
        internal event RemoteContentTableRow.CommandReceiversAddedEventHandler CommandReceiversAdded;
        /// <summary>
        /// A row with no cells still renders as an empty tr pair followed by CRLF.
        /// </summary>
        public string GetHtml()
        {
            string text = "";
            IEnumerator<RemoteContentTableCell> enumerator = this.GetEnumerator();
            while (enumerator.MoveNext())
            {
                RemoteContentTableCell current = enumerator.Current;
                text += current.GetHtml();
            }
            return "<tr>\r\n" + text + "</tr>\r\n";
        }
        /// <summary>
        /// Concatenates each cell's receivers in cell order, keeping duplicates; the table reads
        /// this when the row is added.
        /// </summary>
        internal List<RemoteFieldBase> CommandReceivers
        {
            get
            {
                List<RemoteFieldBase> list = new List<RemoteFieldBase>();
                IEnumerator<RemoteContentTableCell> enumerator = this.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    RemoteContentTableCell item = enumerator.Current;
                    list.AddRange(item.CommandReceivers);
                }
                return list;
            }
        }
        /// <summary>
        /// One event carries the receivers of the whole batch, so adding two cells at once raises
        /// CommandReceiversAdded once with both cells' receivers.
        /// </summary>
        private void RemoteContentTableRow_ItemsAdded(IEnumerable<RemoteContentTableCell> Items)
        {
            List<RemoteFieldBase> list = new List<RemoteFieldBase>();
            IEnumerator<RemoteContentTableCell> enumerator = Items.GetEnumerator();
            while (enumerator.MoveNext())
            {
                RemoteContentTableCell remoteContentTableCell = enumerator.Current;
                list.AddRange(remoteContentTableCell.CommandReceivers);
                // Listening to each cell lets receivers added to it later reach the table through
                // this row.
                remoteContentTableCell.CommandReceiversAdded += new RemoteContentTableCell.CommandReceiversAddedEventHandler(this.HandleCommandReceiversAdded);
            }
            RemoteContentTableRow.CommandReceiversAddedEventHandler commandReceiversAddedEvent = this.CommandReceiversAdded;
            if (commandReceiversAddedEvent != null)
            {
                commandReceiversAddedEvent(list);
            }
        }
        /// <summary>
        /// Cells removed from the row stop relaying; their receivers are not reported as gone.
        /// </summary>
        private void RemoteContentTableRow_ItemsRemoved(IEnumerable<RemoteContentTableCell> Items)
        {
            IEnumerator<RemoteContentTableCell> enumerator = Items.GetEnumerator();
            while (enumerator.MoveNext())
            {
                RemoteContentTableCell remoteContentTableCell = enumerator.Current;
                remoteContentTableCell.CommandReceiversAdded -= new RemoteContentTableCell.CommandReceiversAddedEventHandler(this.HandleCommandReceiversAdded);
            }
        }
        /// <summary>
        /// Passes a cell's announcement upward unchanged to the table or other subscribers.
        /// </summary>
        private void HandleCommandReceiversAdded(List<RemoteFieldBase> CommandReceivers)
        {
            RemoteContentTableRow.CommandReceiversAddedEventHandler commandReceiversAddedEvent = this.CommandReceiversAdded;
            if (commandReceiversAddedEvent != null)
            {
                commandReceiversAddedEvent(CommandReceivers);
            }
        }
    }
}
