/*
 * Event data naming a changed item and the property that changed. The constructor accepts only
 * items implementing INotifyPropertyChanged. The generic subclass hides Item with a typed version
 * that casts the stored object back to T.
 */
using System;
using System.ComponentModel;

namespace Intersoft.Fensalix.Data.ComponentModel
{
    public class ItemChangedEventArgs : EventArgs
    {
        private readonly object item;
        private readonly string propertyName;

        public ItemChangedEventArgs( object item, string propertyName )
        {
            // A null item also fails this test, so null throws ArgumentException rather than
            // ArgumentNullException.
            if ( !( item is INotifyPropertyChanged ) )
                throw new ArgumentException( "Argument must be INotifyPropertyChanged", "item" );

            this.item = item;
            this.propertyName = propertyName;
        }

        public object Item
        {
            get { return item; }
        }

        public string PropertyName
        {
            get { return propertyName; }
        }
    }

    public class ItemChangedEventArgs<T> : ItemChangedEventArgs
    {
        public ItemChangedEventArgs( T item, string propertyName )
            : base( item, propertyName )
        {
        }

        public new T Item
        {
            // Because the item came in as T, this cast matches the stored object.
            get { return (T)base.Item; }
        }
    }
}
