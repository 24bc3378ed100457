using System;
using System.Linq.Expressions;

namespace Intersoft.Fensalix.Data.ComponentModel
{
	/// <summary>
	/// Represents collection of <see cref="SortDescriptor"/> objects, suitabile for sorting by multiple 
	/// properties.
	/// </summary>
	public class SortDescriptorCollection : ObservableItemCollection<SortDescriptor>
	{
        /// <summary>
        /// Query that is told about sort changes. When it is null, changes are only raised as
        /// collection events.
        /// </summary>
        QueryDescriptor queryDescriptor;
        /// <summary>
        /// When true, collection changes do not reach the query. This allows batch edits followed
        /// by a single RaiseQueryChanged call.
        /// </summary>
        bool suspendNotification;

        internal QueryDescriptor QueryDescriptor
        {
            get { return this.queryDescriptor; }
            set { this.queryDescriptor = value; }
        }

        internal bool SuspendNotification
        {
            get { return this.suspendNotification; }
            set { this.suspendNotification = value; }
        }

        /// <summary>
        /// Raises the <see cref="CollectionChanged"/> event. 
        /// </summary>
        /// <param name="e">
        /// A <see cref="NotifyCollectionChangedEventArgs"/> that contains the event data.
        /// </param>
        protected override void OnCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // The collection event is raised first, so its listeners see the change even while
            // query notification is suspended.
            base.OnCollectionChanged(e);

            if (this.SuspendNotification)
                return;

            RaiseQueryChanged();
        }

        /// <summary>
        /// Raises the <see cref="ItemChanged"/> event. 
        /// </summary>
        /// <param name="e">
        /// A <see cref="ItemChangedEventArgs"/> that contains the event data.
        /// </param>
        protected override void OnItemChanged(ItemChangedEventArgs<SortDescriptor> e)
        {
            // Item edits, such as a direction flip, notify the query with SortItem regardless of
            // SuspendNotification.
            base.OnItemChanged(e);

            if (this.QueryDescriptor != null)
                this.QueryDescriptor.OnQueryChanged(new QueryChangedEventArgs() { Action = QueryChangedAction.SortItem });
        }

        /// <summary>
        /// Populates the collection with descriptors based on the specified string value.
        /// </summary>
        /// <param name="sortValue">
        /// The sorting value used to generate the <see cref="SortDescriptor"/>s.
        /// </param>
        public void Parse(string sortValue)
        {
            // Clear and each Add raise CollectionChanged. Unless notification is suspended, each
            // one notifies the query separately.
            this.Clear();

            // Sorters are separated by '.', and each one is "Name" or "Name dir".
            string[] sorters = sortValue.Split(new char[] { '.' });

            for (int sortOrder = 0; sortOrder < sorters.Length; sortOrder++)
            {
                // Tokens are split on single spaces. For example, "Name  desc" (two spaces) yields
                // three tokens and is skipped.
                string[] tokens = sorters[sortOrder].Trim().Split(new char[] { ' ' });

                switch (tokens.Length)
                {
                    case 1:
                        this.Add(new SortDescriptor { PropertyName = tokens[0] });
                        break;
                    case 2:
                        // The direction check is case-insensitive. Any word other than "desc",
                        // such as "asc" or "down", sorts ascending.
                        if (tokens[1].ToLower() == "desc")
                        {
                            this.Add(new SortDescriptor { PropertyName = tokens[0], Direction = ListSortDirection.Descending });
                        }
                        else
                        {
                            this.Add(new SortDescriptor { PropertyName = tokens[0], Direction = ListSortDirection.Ascending });

                        }
                        break;
                }
            }
        }

        internal void RaiseQueryChanged()
        {
            if (this.QueryDescriptor != null)
                this.QueryDescriptor.OnQueryChanged(new QueryChangedEventArgs() { Action = QueryChangedAction.Sort });
        }
    }
}
