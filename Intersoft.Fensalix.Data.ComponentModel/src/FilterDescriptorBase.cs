/*
 * Supplies the shared base for filter descriptors, a collection that forwards filter changes to an
 * owning QueryDescriptor, and sentinel filter values. The public CreateFilterExpression accepts
 * only a ParameterExpression and hands it to a protected overload that subclasses replace. The
 * collection links each nested FilterDescriptorCollection to its own QueryDescriptor when the
 * nested collection is added and unlinks it on removal. It then reports a Filter change, or a
 * FilterItem change when a contained item's property changes. FilterValue exposes two singleton
 * objects meant to be compared by reference.
 */
#region

using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;

#endregion

namespace Intersoft.Fensalix.Data.ComponentModel
{
    public abstract class FilterDescriptorBase : IDescription, IFilterDescriptor, IFilter, INotifyPropertyChanged
    {
        private ExpressionBuilderOptions expressionBuilderOptions;

        public ExpressionBuilderOptions ExpressionBuilderOptions
        {
            // Created on first read and reused afterwards, so callers may change the options in
            // place.
            get { return expressionBuilderOptions ?? ( expressionBuilderOptions = new ExpressionBuilderOptions() ); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual Expression CreateFilterExpression( ParameterExpression parameterExpression )
        {
            // The base returns the parameter unchanged.
            return parameterExpression;
        }

        public virtual Expression CreateFilterExpression( Expression instance )
        {
            ParameterExpression parameterExpression = instance as ParameterExpression;

            // For example, passing a MemberExpression throws here, before any subclass logic runs.
            if ( parameterExpression == null )
                throw new ArgumentException( "Parameter should be of type ParameterExpression", "instance" );
            return CreateFilterExpression( parameterExpression );
        }

        protected void OnPropertyChanged( string propertyName )
        {
            // With no subscribers, nothing is raised.
            if ( PropertyChanged != null )
                PropertyChanged( this, new PropertyChangedEventArgs( propertyName ) );
        }
    }

    /// <summary>
    /// Lets data-contract serialization recognize these concrete types behind the interface-typed
    /// items.
    /// </summary>
    [KnownType( typeof( FilterDescriptor ) )]
    [KnownType( typeof( CompositeFilterDescriptor ) )]
    public class FilterDescriptorCollection : ObservableItemCollection<IFilterDescriptor>
    {
        internal QueryDescriptor QueryDescriptor { get; set; }
        internal bool SuspendNotification { get; set; }

        /// <summary>
        /// Each Add raises its own collection change, so adding three items sends three Filter
        /// notifications unless SuspendNotification is set. A null sequence throws before anything
        /// is added.
        /// </summary>
        public virtual void AddRange( System.Collections.Generic.IEnumerable<IFilterDescriptor> items )
        {
            if ( items == null )
                throw new ArgumentNullException( "items" );

            foreach ( IFilterDescriptor descriptor in items )
                Add( descriptor );
        }

       protected override void OnCollectionChanged( System.Collections.Specialized.NotifyCollectionChangedEventArgs e )
        {
            // Only added items that are themselves FilterDescriptorCollection instances get
            // linked; plain descriptors receive no QueryDescriptor.
            if ( e.NewItems != null )
            {
                for ( int i = 0; i < e.NewItems.Count; i++ )
                {
                    FilterDescriptorCollection nestedFilters = e.NewItems[i] as FilterDescriptorCollection;

                    if ( nestedFilters != null )
                        nestedFilters.QueryDescriptor = QueryDescriptor;
                }
            }

            // Unlinking removed nested collections stops them from notifying the former owner.
            if ( e.OldItems != null )
            {
                for ( int j = 0; j < e.OldItems.Count; j++ )
                {
                    FilterDescriptorCollection nestedFilters = e.OldItems[j] as FilterDescriptorCollection;

                    if ( nestedFilters != null )
                        nestedFilters.QueryDescriptor = null;
                }
            }          

            // Called after relinking, so handlers of the base event already see nested collections
            // attached.
            base.OnCollectionChanged(e);

            // Suspension skips only the query notification; the base collection event has already
            // fired.
            if ( !SuspendNotification )
                RaiseQueryChanged();
        }

        protected override void OnItemChanged( ItemChangedEventArgs<IFilterDescriptor> e )
        {
            base.OnItemChanged( e );
            // Not gated by SuspendNotification, so item edits notify even during suspension.
            if ( QueryDescriptor != null )
                QueryDescriptor.OnQueryChanged( new QueryChangedEventArgs
                    { Action = QueryChangedAction.FilterItem } );
        }

        internal void RaiseQueryChanged()
        {
            // Does nothing while the collection has no QueryDescriptor.
            if ( QueryDescriptor != null )
                QueryDescriptor.OnQueryChanged( new QueryChangedEventArgs
                    { Action = QueryChangedAction.Filter } );
        }
    }

    /// <summary>
    /// Defines values that filters can compare to.
    /// </summary>
    public class FilterValue
    {

        /// <summary>
        /// Returns the same instance on every call, so callers test for it with reference equality.
        /// </summary>
        public static object NegativeValue
        {
            get { return FilterValueNegValue.Instance; }
        }

        public static object UnsetValue
        {
            get { return FilterValueUnsetValue.Instance; }
        }

        /// <summary>
        /// Internal singleton for no value informed.
        /// </summary>
        private sealed class FilterValueUnsetValue
        {
            /// <summary>
            /// The static constructor creates the single instance, and the private setter keeps it
            /// from being replaced.
            /// </summary>
            static FilterValueUnsetValue()
            {
                Instance = new FilterValueUnsetValue();
            }

            internal static FilterValueUnsetValue Instance
            {
                get;
                private set;
            }

            public override string ToString()
            {
                // An empty string, so formatting a value that holds this sentinel shows nothing.
                return string.Empty;
            }
        }

        private sealed class FilterValueNegValue
        {
            static FilterValueNegValue()
            {
                Instance = new FilterValueNegValue();
            }

            internal static FilterValueNegValue Instance
            {
                get;
                private set;
            }

            public override string ToString()
            {
                return string.Empty;
            }
        }
    }
}
