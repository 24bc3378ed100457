// Stand-in for the Fensalix framework's IFilterDescriptor: written from its callers.
using System.ComponentModel;
using System.Linq.Expressions;

namespace Intersoft.Fensalix.Data.ComponentModel
{
    public interface IFilterDescriptor : INotifyPropertyChanged
    {
        Expression CreateFilterExpression(Expression instance);
    }
}
