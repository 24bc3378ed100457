/*
 * Holds the selected members of a query, tracks whether the query still selects all members, and
 * forwards changes to the owning QueryDescriptor as Select query changes.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace Intersoft.Fensalix.Data.ComponentModel
{
    public class SelectDescriptorCollection: ObservableCollection<SelectDescriptor>
    {
        public SelectDescriptorCollection()
        {
            // A new collection means all members until something is added.
            IncludeAllMembers = true;
        }

        private bool _suspendTrackChanges;
        internal bool SuspendTrackChanges
        {
            get { return _suspendTrackChanges; }
            set { _suspendTrackChanges = value; }
        }

        private bool _includeAllMembers;
        internal bool IncludeAllMembers
        {
            get { return _includeAllMembers ; }
            set { _includeAllMembers = value; }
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
            base.OnCollectionChanged(e);

            // The first Add made while SuspendTrackChanges is false turns IncludeAllMembers off,
            // and nothing in this class turns it back on. Adds made while tracking is suspended
            // leave it true, and removals or resets never restore it.
            if (e.Action == NotifyCollectionChangedAction.Add && IncludeAllMembers)
                IncludeAllMembers = SuspendTrackChanges;

            // This flag only mutes the query event; IncludeAllMembers has already been updated.
            if (SuspendNotification)
                return;

            RaiseQueryChanged();
        }

        internal void RaiseQueryChanged()
        {
            if (QueryDescriptor != null)
                QueryDescriptor.OnQueryChanged(new QueryChangedEventArgs { Action = QueryChangedAction.Select });
        }
    }
}
