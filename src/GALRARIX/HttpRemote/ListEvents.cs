using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace GALRARIX.HttpRemote
{
    /// <summary>
    /// A list that tells when items are added to it or removed from it (Clear and replacing an item
    /// included).
    /// </summary>
    internal class ListEvents<T> : Collection<T>
    {
        public event ItemsAddedEventHandler ItemsAdded;
        public delegate void ItemsAddedEventHandler(IEnumerable<T> Items);

        public event ItemsRemovedEventHandler ItemsRemoved;
        public delegate void ItemsRemovedEventHandler(IEnumerable<T> Items);

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            ItemsAdded?.Invoke(new T[] { item });
        }

        protected override void SetItem(int index, T item)
        {
            // The old item is read before the base call, since afterwards the index holds the new
            // item.
            T oOldItem = this[index];
            base.SetItem(index, item);
            // A replacement is reported as a removal followed by an addition.
            ItemsRemoved?.Invoke(new T[] { oOldItem });
            ItemsAdded?.Invoke(new T[] { item });
        }

        protected override void RemoveItem(int index)
        {
            // The item is read first, because after removal the index holds the next item or is
            // out of range.
            T oOldItem = this[index];
            base.RemoveItem(index);
            ItemsRemoved?.Invoke(new T[] { oOldItem });
        }

        protected override void ClearItems()
        {
            // The items are copied before clearing, since the collection is empty afterwards.
            List<T> oOldItems = new List<T>(this);
            base.ClearItems();
            // Clearing an empty list raises nothing.
            if (oOldItems.Count > 0)
            {
                ItemsRemoved?.Invoke(oOldItems);
            }
        }
    }
}
