using System;
using System.ComponentModel;

namespace Intersoft.Fensalix.Data.ComponentModel
{
    /// <summary>
    /// Represents a descriptor object that is responsible for processing
    /// paging information for a query.
    /// </summary>
    public class PageDescriptor
        : INotifyPropertyChanged
    {
        private DateTime? lastQueryDate;
        private int pageIndex;
        private int pageSize;
        private int totalItemCount;

        /// <summary>
        /// Returns whether the paging descriptor has more items or not.
        /// </summary>
        public bool HasMoreItems
        {
            // True while items remain beyond the current page, counting pages from zero. For
            // example, with 25 items and a size of 10, index 1 covers items up to 20, so the
            // result is true; at index 2 it is false. A page size of zero always gives false for a
            // non-negative total.
            get { return TotalItemCount > (PageIndex+1) * PageSize; }
        }

        /// <summary>
        /// Returns when was the last date of the query.
        /// </summary>
        /// <value>The last query.</value>
        public DateTime? LastQueryDate
        {
            get { return lastQueryDate; }
            set
            {
                // Setting an equal value raises no notification, so it never triggers a refresh.
                if (lastQueryDate != value)
                {
                    lastQueryDate = value;
                    OnPropertyChanged("LastQueryDate");
                }
            }
        }

        /// <summary>
        /// Returns the current page index.
        /// </summary>
        public int PageIndex
        {
            get { return pageIndex; }
            set
            {
                // A page index change raises a page query change, which signals a refresh.
                if (pageIndex != value)
                {
                    pageIndex = value;
                    OnPropertyChanged("PageIndex");
                }
            }
        }

        /// <summary>
        /// Returns the size of each page for the pager.
        /// </summary>
        public int PageSize
        {
            get { return pageSize; }
            set
            {
                if (pageSize != value)
                {
                    pageSize = value;
                    OnPropertyChanged("PageSize");
                }
            }
        }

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
        /// Returns the total item count of the entire query.
        /// </summary>
        public int TotalItemCount
        {
            get { return totalItemCount; }
            set
            {
                // The total is usually set from query results, so changing it raises
                // PropertyChanged but never a query change, which keeps it from triggering another
                // query.
                if (totalItemCount != value)
                {
                    totalItemCount = value;
                    OnPropertyChanged("TotalItemCount");
                }
            }
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Methods

        /// <summary>
        /// This method will invoke the PropertyChanged event handler and, unless notification is suspended
        /// or the property is TotalItemCount, will also raise the query changed event.
        /// </summary>
        /// <param name="propertyName">The name of the property which has changed.</param>
        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));

            // PropertyChanged is raised even while notification is suspended; only the query
            // change is held back.
            if (!SuspendNotification && propertyName != "TotalItemCount")
                RaiseQueryChanged();
        }

        /// <summary>
        /// Raises the query changed event.
        /// </summary>
        internal void RaiseQueryChanged()
        {
            // Does nothing while the descriptor has no owning query descriptor.
            if (QueryDescriptor != null)
                QueryDescriptor.OnQueryChanged(
                    new QueryChangedEventArgs() { Action = QueryChangedAction.Page });
        }
        #endregion
    }
}
