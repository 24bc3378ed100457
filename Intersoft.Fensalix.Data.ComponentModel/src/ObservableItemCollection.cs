using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace Intersoft.Fensalix.Data.ComponentModel
{
    /// <summary>
    /// Represents a dynamic data collection that provides notifications when items get added, removed, or when the whole list is refreshed 
    /// as well as whenever the properties of the items within collection changes.
    /// </summary>
    /// <typeparam name="T">The type of elements in the collection.</typeparam>
    public class ObservableItemCollection<T> : ObservableCollection<T>, INotifyItemChanged where T : class
    {
        /// <summary>
        /// The strongly typed changed event.
        /// </summary>
        private EventHandler<ItemChangedEventArgs<T>> itemChanged;

        /// <summary>
        /// The non strongly typed changed event.
        /// </summary>
        private EventHandler<ItemChangedEventArgs> nonGenericItemChanged;

        #region INotifyCollectionChanged Members

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            // Items are subscribed before the base notification runs, so a handler reacting to the
            // add already sees property changes of the new items reported. Every added item must
            // implement INotifyPropertyChanged, or the cast in this loop throws.
            if (e.NewItems != null)
                foreach (INotifyPropertyChanged item in e.NewItems)
                    item.PropertyChanged += OnItemPropertyChanged;

            base.OnCollectionChanged(e);

            // Old items are unsubscribed only after the base notification, so changes made by
            // handlers of a removal still reach ItemChanged. Without this step a removed item
            // would keep raising events for this collection.
            if (e.OldItems != null)
                foreach (INotifyPropertyChanged item in e.OldItems)
                    item.PropertyChanged -= OnItemPropertyChanged;
        }

        protected override void ClearItems()
        {
            // A reset notification carries no old items, so the current items are unsubscribed here.
            foreach (INotifyPropertyChanged item in this)
                item.PropertyChanged -= OnItemPropertyChanged;

            base.ClearItems();
        }

        /// <summary>
        /// Raises the ItemChanged event with the provided arguments.
        /// </summary>
        /// <param name="e">
        /// Details about the property that was changed for a particular item.
        /// </param>
        protected virtual void OnItemChanged(ItemChangedEventArgs<T> e)
        {
            // The typed event is always raised before the untyped one, with the same arguments
            // object.
            RaiseGenericItemChanged(e);
            RaiseNonGenericItemChanged(e);
        }

        #endregion

        #region INotifyItemChanged Members

        public event EventHandler<ItemChangedEventArgs<T>> ItemChanged
        {
            add
            {
                // Lock-free add: the combined delegate is stored only if the field still holds the
                // value it was built from, otherwise the loop retries with the newer value, so
                // concurrent subscribers are not lost.
                EventHandler<ItemChangedEventArgs<T>> handler;
                EventHandler<ItemChangedEventArgs<T>> priorHandler = this.itemChanged;
                do
                {
                    handler = priorHandler;
                    var newHandler = (EventHandler<ItemChangedEventArgs<T>>)Delegate.Combine(handler, value);
                    priorHandler = System.Threading.Interlocked.CompareExchange<EventHandler<ItemChangedEventArgs<T>>>(ref this.itemChanged, newHandler, handler);
                } while (priorHandler != handler);
            }
            remove
            {
                // Same retry loop as add; removing a handler that was never added leaves the field
                // unchanged and the loop ends after one pass.
                EventHandler<ItemChangedEventArgs<T>> handler;
                var priorHandler = this.itemChanged;
                do
                {
                    handler = priorHandler;
                    var newHandler = (EventHandler<ItemChangedEventArgs<T>>)Delegate.Remove(handler, value);
                    priorHandler = System.Threading.Interlocked.CompareExchange(ref this.itemChanged, newHandler, handler);
                } while (priorHandler != handler);
            }
        }

        /// <summary>
        /// The non strongly typed events to ensure that the framework can use it to bind without knowing the 
        /// type of the collection.
        /// </summary>
        private event EventHandler<ItemChangedEventArgs> NonGenericItemChanged
        {
            add
            {
                EventHandler<ItemChangedEventArgs> handler;
                EventHandler<ItemChangedEventArgs> priorHandler = this.nonGenericItemChanged;
                do
                {
                    handler = priorHandler;
                    var newHandler = (EventHandler<ItemChangedEventArgs>)Delegate.Combine(handler, value);
                    priorHandler = System.Threading.Interlocked.CompareExchange<EventHandler<ItemChangedEventArgs>>(ref this.nonGenericItemChanged, newHandler, handler);
                } while (priorHandler != handler);
            }
            remove
            {
                EventHandler<ItemChangedEventArgs> handler;
                var priorHandler = this.nonGenericItemChanged;
                do
                {
                    handler = priorHandler;
                    var newHandler = (EventHandler<ItemChangedEventArgs>)Delegate.Remove(handler, value);
                    priorHandler = System.Threading.Interlocked.CompareExchange(ref this.nonGenericItemChanged, newHandler, handler);
                } while (priorHandler != handler);
            }
        }

        /// <summary>
        /// Explicit implementation lets callers bind through INotifyItemChanged without knowing T;
        /// it forwards to the private untyped event.
        /// </summary>
        event EventHandler<ItemChangedEventArgs> INotifyItemChanged.ItemChanged
        {
            add
            {
                lock (this)
                {
                    NonGenericItemChanged += value;
                }
            }
            remove
            {
                lock (this)
                {
                    NonGenericItemChanged -= value;
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The sender must be a T, since the cast throws otherwise; the property name is passed
        /// through as reported, even when null or empty.
        /// </summary>
        private void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnItemChanged(new ItemChangedEventArgs<T>((T)sender, e.PropertyName));
        }

        private void RaiseGenericItemChanged(ItemChangedEventArgs<T> e)
        {
            // Copying to a local keeps a concurrent unsubscribe from nulling the field between the
            // check and the call.
            EventHandler<ItemChangedEventArgs<T>> handler = itemChanged;
            if (handler != null) handler(this, e);
        }

        private void RaiseNonGenericItemChanged(ItemChangedEventArgs<T> e)
        {
            EventHandler<ItemChangedEventArgs> handler = nonGenericItemChanged;
            if (handler != null) handler(this, e);
        }

        #endregion
    }
}
