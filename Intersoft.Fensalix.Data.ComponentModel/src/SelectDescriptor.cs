/*
 * Describes one selected member of a query, with an optional alias and aggregate, and splits the
 * member path into a navigation part and an aggregate member. The split happens in
 * ResolveProperties, which the value-taking constructors call once after assigning all fields.
 * After that, changing PropertyName or Aggregate resolves again before its own change notification
 * is raised.
 */
using System;
using System.ComponentModel;
using System.Linq;

namespace Intersoft.Fensalix.Data.ComponentModel
{
    public class SelectDescriptor : INotifyPropertyChanged
    {
        /// <summary>
        /// A descriptor built here and then filled through properties is never resolved, so
        /// NavigationPropertyName and AggregateMember stay null.
        /// </summary>
        public SelectDescriptor()
        {
        }

        public SelectDescriptor(string propertyName)
            : this(propertyName, string.Empty, Aggregate.None)
        {
        }

        public SelectDescriptor(string propertyName, string alias)
            : this(propertyName, alias, Aggregate.None)
        {
        }

        public SelectDescriptor(string propertyName, string alias, Aggregate aggregate)
        {
            PropertyName = propertyName;
            Alias = alias;
            Aggregate = aggregate;
            ResolveProperties();
        }

        /// <summary>
        /// The explicit aggregateMember is used only here. A later change of PropertyName or
        /// Aggregate resolves without it and falls back to splitting the path.
        /// </summary>
        public SelectDescriptor(string propertyName, string alias, Aggregate aggregate, string aggregateMember)
        {
            PropertyName = propertyName;
            Alias = alias;
            Aggregate = aggregate;
            ResolveProperties(aggregateMember);
        }

        private Aggregate _aggregate;
        public Aggregate Aggregate 
        {
            get { return _aggregate; }
            set 
            { 
                if (_aggregate != value)
                {
                    _aggregate = value;

                    if (IsResolved)
                        ResolveProperties();

                     OnPropertyChanged("Aggregate");
                }
            }
        }

        private string _aggregateMember;
        public string AggregateMember 
        {
            get { return _aggregateMember; }
            internal set 
            {
                if (_aggregateMember != value)
                {
                    _aggregateMember = value;
                    OnPropertyChanged("AggregateMember");
                }
            }
        }

        private string _alias;
        public string Alias
        {
            get { return _alias; }
            set { 
                if (_alias != value)
                {
                    _alias = value; 
                    OnPropertyChanged("Alias");
                }
            }
        }

        private string _propertyName;
        public string PropertyName
        {
            get { return _propertyName; }
            set 
            {
                if (_propertyName != value)
                {
                    _propertyName = value;

                    // Resolving runs before the PropertyName notification, so listeners see
                    // NavigationPropertyName and AggregateMember change first.
                    if (IsResolved)
                        ResolveProperties();
                    
                    OnPropertyChanged("PropertyName"); 
                }
            }
        }

        private string _navigationPropertyName;
        public string NavigationPropertyName
        {
            get { return _navigationPropertyName; }
            internal set {
                if (_navigationPropertyName != value)
                {
                    _navigationPropertyName = value; 
                    OnPropertyChanged("NavigationPropertyName");
                }
            }
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        private bool _isResolved;
        private bool IsResolved 
        {
            get { return _isResolved; }
            set { _isResolved = value; }
        }
        
        private void ResolveProperties(string aggregateMember = "") 
        {
            IsResolved = true;

            // With no aggregate, or with Count, the whole path is the navigation target, and
            // AggregateMember keeps whatever value it had.
            if (Aggregate == Aggregate.None || Aggregate == Aggregate.Count)
            {
                NavigationPropertyName = PropertyName;
                return;
            }

            if (string.IsNullOrEmpty(aggregateMember))
            {
                // Example: PropertyName "Orders.Freight" gives lastIndex 6, so
                // NavigationPropertyName becomes "Orders" and AggregateMember becomes "Freight"
                // (14 - 6 - 1 = 7 characters). A path with no dot, or with a dot only at index 0,
                // leaves both unchanged, and a null PropertyName throws here.
                int lastIndex = PropertyName.LastIndexOf('.');
               
                if (lastIndex > 0)
                {
                    NavigationPropertyName = PropertyName.Substring(0, lastIndex);
                    AggregateMember = PropertyName.Substring(lastIndex + 1, PropertyName.Length - lastIndex - 1);
                }
            }
            else
            {
                // When a member is given, the full path names the navigation and the member is
                // taken as passed.
                NavigationPropertyName = PropertyName;
                AggregateMember = aggregateMember;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
