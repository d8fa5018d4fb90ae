/*
 * Groups button renderers into one horizontal control-group block and collects their command
 * receivers. The constructor subscribes to the list's own ItemsAdded and ItemsRemoved events, so
 * each added batch is announced upward once through CommandReceiversAdded and the group also
 * listens to each new button. Later announcements from a button are relayed unchanged, and
 * removing a button stops that relaying. CommandReceivers is rebuilt from the current buttons on
 * every read.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
namespace GALRARIX.HttpRemote
{
    class RemoteButtonGroup : ListEvents<IRemoteButton>, IRemoteContent
    {
        public RemoteButtonGroup()
        {
            // These handlers must be attached before any Add; the second constructor chains to
            // this one first for that reason.
            this.ItemsAdded += new ListEvents<IRemoteButton>.ItemsAddedEventHandler(this.RemoteButtonGroup_ItemsAdded);
            this.ItemsRemoved += new ListEvents<IRemoteButton>.ItemsRemovedEventHandler(this.RemoteButtonGroup_ItemsRemoved);
        }
        public RemoteButtonGroup(ref IRemoteButton NewButton) : this()
        {
            // When this runs nobody can yet be subscribed to CommandReceiversAdded, so the
            // announcement reaches no one, but the group does start listening to the button.
            this.Add(NewButton);
        }
        public event IRemoteContent.CommandReceiversAddedEventHandler CommandReceiversAdded;
        /// <summary>
        /// Each button's HTML is joined with CRLF between items inside the wrapping div.
        /// </summary>
        public string GetHtml()
        {
            StringCollection stringCollection = new StringCollection();
            IEnumerator<IRemoteButton> enumerator = this.GetEnumerator();
            while (enumerator.MoveNext())
            {
                stringCollection.Add(enumerator.Current.GetHtml());
            }
            string separator = "\r\n";
            return "<div data-role=\"controlgroup\" data-type=\"horizontal\">\r\n" + Common.StringArrayJoin(stringCollection, ref separator) + "</div>";
        }
        /// <summary>
        /// Concatenates each button's receivers in list order; duplicates are kept.
        /// </summary>
        public List<RemoteFieldBase> CommandReceivers
        {
            get
            {
                List<RemoteFieldBase> list = new List<RemoteFieldBase>();
                IEnumerator<IRemoteButton> enumerator = this.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IRemoteContent item = enumerator.Current;
                    list.AddRange(item.CommandReceivers);
                }
                return list;
            }
        }
        /// <summary>
        /// One combined list is raised per batch, so adding three buttons at once fires
        /// CommandReceiversAdded once with all their receivers.
        /// </summary>
        private void RemoteButtonGroup_ItemsAdded(IEnumerable<IRemoteButton> Items)
        {
            List<RemoteFieldBase> list = new List<RemoteFieldBase>();
            IEnumerator<IRemoteButton> enumerator = Items.GetEnumerator();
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
        /// Only stops relaying future announcements; no event reports receivers leaving with the
        /// removed items.
        /// </summary>
        private void RemoteButtonGroup_ItemsRemoved(IEnumerable<IRemoteButton> Items)
        {
            IEnumerator<IRemoteButton> enumerator = Items.GetEnumerator();
            while (enumerator.MoveNext())
            {
                IRemoteContent remoteContent = enumerator.Current;
                // Removing with a freshly created delegate works because delegates compare equal
                // by target and method.
                remoteContent.CommandReceiversAdded -= new IRemoteContent.CommandReceiversAddedEventHandler(this.HandleCommandReceiversAdded);
            }
        }
        /// <summary>
        /// Passes a child's announcement up to this group's subscribers unchanged.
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
