// Stand-in for the Fensalix framework's CompositeFilterDescriptorCollection: written from its callers.
using System.Linq.Expressions;

namespace Intersoft.Fensalix.Data.ComponentModel
{
    /// <summary>
    /// The filters of a query, joined by LogicalOperator; it can itself sit inside another filter
    /// collection as a nested group.
    /// </summary>
    public class CompositeFilterDescriptorCollection : FilterDescriptorCollection, IFilterDescriptor
    {
        private FilterCompositionLogicalOperator logicalOperator;

        public FilterCompositionLogicalOperator LogicalOperator
        {
            get { return logicalOperator; }
            set
            {
                if (logicalOperator != value)
                {
                    logicalOperator = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("LogicalOperator"));
                    if (!SuspendNotification)
                        RaiseQueryChanged();
                }
            }
        }

        public Expression CreateFilterExpression(Expression instance)
        {
            ParameterExpression parameter = instance as ParameterExpression;
            if (parameter == null)
                throw new System.ArgumentException("Parameter should be of type ParameterExpression", "instance");
            return new ExpressionBuilder(parameter, this).CreateBodyExpression();
        }
    }
}
