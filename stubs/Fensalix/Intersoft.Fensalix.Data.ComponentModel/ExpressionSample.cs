// Stand-in for the Fensalix framework's ExpressionSample: written from its callers (an ExpressionBuilder for a composite filter collection).
using System.Linq.Expressions;

namespace Intersoft.Fensalix.Data.ComponentModel
{
    internal class ExpressionSample : ExpressionBuilder
    {
        public ExpressionSample(ParameterExpression parameterExpression, CompositeFilterDescriptorCollection filterDescriptors)
            : base(parameterExpression, filterDescriptors)
        {
        }
    }
}
