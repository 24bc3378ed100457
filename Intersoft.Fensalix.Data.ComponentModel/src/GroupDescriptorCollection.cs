/*
 * Holds the grouping entries of a query and forwards each change to the owning QueryDescriptor as
 * a Group query change, but only once an owner is assigned and notification is not suspended.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace Intersoft.Fensalix.Data.ComponentModel
{
    public class GroupDescriptorCollection: ObservableCollection<GroupDescriptor>
    {
        public GroupDescriptorCollection() 
        {
        }

        private QueryDescriptor _queryDescriptor;
        internal QueryDescriptor QueryDescriptor
        {
            get { return _queryDescriptor; }
            set { _queryDescriptor = value; }
        }

        private bool _suspendNotification;
        internal bool SuspendNotification
        {
            get { return _suspendNotification; }
            set { _suspendNotification = value; }
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            // The base call raises CollectionChanged first, so SuspendNotification mutes only the
            // query-level event, while list subscribers still see every change.
            base.OnCollectionChanged(e);

            if (SuspendNotification)
                return;

            RaiseQueryChanged();
        }

        internal void RaiseQueryChanged()
        {
            if (QueryDescriptor != null)
                QueryDescriptor.OnQueryChanged(new QueryChangedEventArgs { Action = QueryChangedAction.Group });
        }
    }
}
