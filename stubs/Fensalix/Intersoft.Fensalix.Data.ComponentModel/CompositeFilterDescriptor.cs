// Stand-in for the Fensalix framework's CompositeFilterDescriptor: written from its callers.
using System.Collections.Specialized;
using System.Linq.Expressions;

namespace Intersoft.Fensalix.Data.ComponentModel
{
    /// <summary>
    /// A group of filters joined by LogicalOperator. Changes inside the group are reported as a
    /// change of FilterDescriptors, so the owning collection reports a FilterItem query change.
    /// </summary>
    public class CompositeFilterDescriptor : FilterDescriptorBase
    {
        private FilterCompositionLogicalOperator logicalOperator;
        private FilterDescriptorCollection filterDescriptors;

        public CompositeFilterDescriptor()
        {
            FilterDescriptors = new FilterDescriptorCollection();
        }

        public FilterCompositionLogicalOperator LogicalOperator
        {
            get { return logicalOperator; }
            set
            {
                if (logicalOperator != value)
                {
                    logicalOperator = value;
                    OnPropertyChanged("LogicalOperator");
                }
            }
        }

        public FilterDescriptorCollection FilterDescriptors
        {
            get { return filterDescriptors; }
            set
            {
                if (filterDescriptors == value)
                    return;

                if (filterDescriptors != null)
                {
                    filterDescriptors.CollectionChanged -= OnFilterDescriptorsCollectionChanged;
                    filterDescriptors.ItemChanged -= OnFilterDescriptorsItemChanged;
                }

                filterDescriptors = value ?? new FilterDescriptorCollection();
                filterDescriptors.CollectionChanged += OnFilterDescriptorsCollectionChanged;
                filterDescriptors.ItemChanged += OnFilterDescriptorsItemChanged;
                OnPropertyChanged("FilterDescriptors");
            }
        }

        private void OnFilterDescriptorsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            OnPropertyChanged("FilterDescriptors");
        }

        private void OnFilterDescriptorsItemChanged(object sender, ItemChangedEventArgs<IFilterDescriptor> e)
        {
            OnPropertyChanged("FilterDescriptors");
        }

        protected override Expression CreateFilterExpression(ParameterExpression parameterExpression)
        {
            ExpressionBuilder builder = new ExpressionBuilder(parameterExpression, this);
            builder.Options.CopyFrom(ExpressionBuilderOptions);
            return builder.CreateBodyExpression();
        }
    }
}
