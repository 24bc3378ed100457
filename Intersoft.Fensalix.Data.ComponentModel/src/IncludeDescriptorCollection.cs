using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace Intersoft.Fensalix.Data.ComponentModel
{
    
    /// <summary>
    /// Represents a collection of includes that is to be passed in when 
    /// querying.
    /// </summary>
    public class IncludeDescriptorCollection : ObservableCollection<string>
    {
        /// <summary>
        /// Gets or sets the query descriptor that the collection currently
        /// belongs to.
        /// </summary>
        /// <value>The query descriptor.</value>
        internal QueryDescriptor QueryDescriptor { get; set; }


        /// <summary>
        /// Gets or sets whether the entire changes of the collection
        /// will cause the raising of query changed.
        /// </summary>
        /// <value>The suspend notification.</value>
        internal bool SuspendNotification { get; set; }

        /// <summary>
        /// A standard change notifier hook that also raises query changed
        /// when the collection is changed.
        /// </summary>
        /// <param name="e">Collection changed event arguments.</param>
        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            base.OnCollectionChanged(e);

            // Every add, remove, move, replace or reset raises a query change unless
            // SuspendNotification is set, so bulk edits can set it and call RaiseQueryChanged once
            // afterwards.
            if (!SuspendNotification)
                RaiseQueryChanged();
        }

        /// <summary>
        /// Raises the query changed event.
        /// </summary>
        internal void RaiseQueryChanged()
        {
            // With no owning descriptor a change is only reported to collection listeners and
            // never becomes a query change.
            if (QueryDescriptor != null)
                QueryDescriptor.OnQueryChanged(
                    new QueryChangedEventArgs() { Action = QueryChangedAction.Include });
        }
    }
}
