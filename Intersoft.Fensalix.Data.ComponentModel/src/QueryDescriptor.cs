/*
 * Gathers the filter, include, page, select, sort and group parts of a query and exposes one
 * QueryChanged event for all of them. Each part is created lazily on first read. Whenever a part
 * is assigned, it gets a back-reference to this object, and the collections use it to call
 * OnQueryChanged with an action naming the part that changed. SuspendQueryChanged blocks that
 * event without affecting PropertyChanged. CreateCopy builds a second descriptor that reuses the
 * entries of the current parts.
 */
using System;
using System.ComponentModel;

namespace Intersoft.Fensalix.Data.ComponentModel
{
    public class QueryDescriptor : INotifyPropertyChanged
    {
        private CompositeFilterDescriptorCollection _filterDescriptors;
        private IncludeDescriptorCollection _includes;
        private PageDescriptor _pageDescriptor;
        private SelectDescriptorCollection _selects;
        private SortDescriptorCollection _sortDescriptors;
        private GroupDescriptorCollection _groupDescriptors;

        public CompositeFilterDescriptorCollection FilterDescriptors
        {
            get
            {
                // Reading goes through the setter rather than the field, so the new collection
                // gets its back-reference and the first read raises PropertyChanged for
                // FilterDescriptors.
                if (_filterDescriptors == null) 
                    FilterDescriptors = new CompositeFilterDescriptorCollection();
                return _filterDescriptors;
            }
            set
            {
                // Assigning a different instance points it back at this query, and reassigning the
                // current instance does nothing. The value must not be null, because the
                // back-reference assignment dereferences it.
                if (_filterDescriptors != value) 
                {
                    _filterDescriptors = value;
                    _filterDescriptors.QueryDescriptor = this; 
                    
                    OnPropertyChanged("FilterDescriptors");
                }
            }
        }

        public IncludeDescriptorCollection Includes
        {
            get 
            {
                // Same lazy pattern as FilterDescriptors; each of the six part properties follows
                // it.
                if (_includes == null)
                    Includes = new IncludeDescriptorCollection();
                return _includes; 
            }
            set 
            {
                if (_includes != value)
                {
                    _includes = value;
                    _includes.QueryDescriptor = this;

                    OnPropertyChanged("Includes"); 
                }
            }
        }

        public PageDescriptor PageDescriptor
        {
            get 
            {
                if (_pageDescriptor == null)
                    PageDescriptor = new PageDescriptor();
                return _pageDescriptor; 
            }
            set
            {
                if (_pageDescriptor != value)
                {
                    _pageDescriptor = value;                    
                    _pageDescriptor.QueryDescriptor = this; 

                    OnPropertyChanged("PageDescriptor"); 
                }
            }
        }

        public SelectDescriptorCollection Selects
        {
            get 
            {
                if (_selects == null)
                    Selects = new SelectDescriptorCollection();
                return _selects; 
            }
            set
            {
                if (_selects != value)
                {
                    _selects = value;
                    _selects.QueryDescriptor = this; 
                    
                    OnPropertyChanged("Selects"); 
                }
            }
        }


        public SortDescriptorCollection SortDescriptors
        {
            get 
            {
                if (_sortDescriptors == null)
                    SortDescriptors = new SortDescriptorCollection();                    
                return _sortDescriptors; 
            }
            set
            {
                if (_sortDescriptors != value)
                {
                    _sortDescriptors = value;
                    _sortDescriptors.QueryDescriptor = this;

                    OnPropertyChanged("SortDescriptors"); 
                }
            }
        }
        
        public GroupDescriptorCollection GroupDescriptors
        {
            get 
            {
                if (_groupDescriptors == null)
                    GroupDescriptors = new GroupDescriptorCollection();
                return _groupDescriptors; 
            }
            set
            {
                if (_groupDescriptors != value)
                {
                    _groupDescriptors = value;
                    _groupDescriptors.QueryDescriptor = this;                    

                    OnPropertyChanged("GroupDescriptors"); 
                }
            }
        }

        /// <summary>
        /// When true, OnQueryChanged drops notifications from every part and from
        /// RaiseQueryChanged. They are not queued, so nothing is replayed when the flag is set back
        /// to false.
        /// </summary>
        private bool _suspendQueryChanged;
        public bool SuspendQueryChanged
        {
            get { return _suspendQueryChanged; }
            set { _suspendQueryChanged = value; }
        }

        /// <summary>
        /// Create a new Query Descriptor based on the current being instance
        /// including all of its sort, filter and page descriptors.
        /// </summary>
        public QueryDescriptor CreateCopy()
        {            
            return CreateCopy(true, true, true);
        }

        /// <summary>
        /// Creates a new Query Descriptor based on the current being instance, 
        /// including the indicates to include sorting, filter and/or paging descriptors.
        /// </summary>
        /// <param name="includeSortDescriptor">Indicates to include the sort descriptor in the query.</param>
        /// <param name="includeFilterDescriptor">Indicates to include the filter descriptor in the query.</param>
        /// <param name="includePageDescriptor">Indicates to include the page descriptor in the query.</param>
        public QueryDescriptor CreateCopy(bool includeSortDescriptor, bool includeFilterDescriptor, bool includePageDescriptor)
        {
            // The copy starts empty; a part is created on it only when a loop below touches it, so
            // skipped parts stay unset until their first read.
            QueryDescriptor copy = new QueryDescriptor();

            if (includeSortDescriptor)
            {
                // Entries are added as they are and no new descriptor objects are created here;
                // selects, includes and groups are never copied.
                foreach (SortDescriptor sortDescriptor in SortDescriptors)
                    copy.SortDescriptors.Add(sortDescriptor);
            }

            if (includeFilterDescriptor)
            {
                foreach (IFilterDescriptor filterDescriptor in FilterDescriptors)
                    copy.FilterDescriptors.Add(filterDescriptor);
            }

            // The copy takes the same PageDescriptor instance, and its back-reference is set back
            // to this query afterwards.
            if (includePageDescriptor)       
            {
                // The copy's PageDescriptor setter retargets the shared instance's back-reference
                // to the copy. The next line undoes that, so page changes keep notifying this
                // query and not the copy.
                copy.PageDescriptor = PageDescriptor;
                PageDescriptor.QueryDescriptor = this;
            }

            return copy;
        }

        
        /// <summary>
        /// Raised by the six part setters, including the lazy first read in each getter.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Entry point for the part collections through their back-references. The args carry the
        /// action, but subscribers receive them typed as EventArgs because QueryChanged is a plain
        /// EventHandler.
        /// </summary>
        protected internal void OnQueryChanged(QueryChangedEventArgs args)
        {
            if (SuspendQueryChanged)
                return;

            if (QueryChanged != null)            
                QueryChanged(this, args);
        }

        public void RaiseQueryChanged() 
        {
            // Lets callers signal a change made outside the parts, tagged with the User action so
            // handlers can tell it apart from Group or Select changes.
            OnQueryChanged(new QueryChangedEventArgs { Action = QueryChangedAction.User });
        }

        public event EventHandler QueryChanged;
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
