/*
 * Subscribes to PropertyChanged of every item that enters the collection and unsubscribes from
 * every item that leaves it. Insertion, replacement, removal and clearing all go through these
 * overrides. When an item changes, the collection raises a Replace event for that item's index, so
 * a listener to CollectionChanged alone also learns about edits inside an item. Null items are
 * stored but never subscribed.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace Dravitia.AVA
{
    /// <summary>
    /// An <see cref="ObservableCollection{T}"/> that also raises <see cref="ObservableCollection{T}.CollectionChanged"/>
    /// (as a replace of the item by itself) when a property of one of its items changes, so that
    /// owners recalculate their totals.
    /// </summary>
    public class TrulyObservableCollection<T> : ObservableCollection<T>
        where T : INotifyPropertyChanged
    {
        public TrulyObservableCollection()
        {
        }

        /// <summary>
        /// The base constructor copies the items without calling InsertItem, so they have to be
        /// attached here.
        /// </summary>
        public TrulyObservableCollection(IEnumerable<T> collection)
            : base(collection)
        {
            foreach (var item in Items)
            {
                Attach(item);
            }
        }

        public void AddRange(IEnumerable<T> items)
        {
            // Works on a snapshot, so passing this collection itself does not break the
            // enumeration. Each Add raises its own event, and three items give three Add
            // notifications.
            foreach (var item in new List<T>(items))
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, T item)
        {
            Attach(item);
            base.InsertItem(index, item);
        }

        protected override void SetItem(int index, T item)
        {
            // The old item is detached first. Otherwise it would keep raising events for an index
            // it no longer occupies.
            Detach(Items[index]);
            Attach(item);
            base.SetItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            Detach(Items[index]);
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (var item in Items)
            {
                Detach(item);
            }
            base.ClearItems();
        }

        private void Attach(T item)
        {
            if (item != null)
            {
                item.PropertyChanged += Item_PropertyChanged;
            }
        }

        private void Detach(T item)
        {
            if (item != null)
            {
                item.PropertyChanged -= Item_PropertyChanged;
            }
        }

        private void Item_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // IndexOf returns the first equal item. An item stored twice is reported at its first
            // index only, and because it is also subscribed twice, each change raises two events.
            var index = IndexOf((T)sender);
            if (index < 0)
            {
                return;
            }
            // The same object is passed as both the old and the new item, so listeners re-read the
            // entry without seeing a real replacement.
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, sender, sender, index));
        }
    }
}
