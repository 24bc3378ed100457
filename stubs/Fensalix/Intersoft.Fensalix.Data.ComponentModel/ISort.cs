// Stand-in for the Fensalix framework's ISort: written from its callers.
using System.Linq.Expressions;

namespace Intersoft.Fensalix.Data.ComponentModel
{
    public interface ISort
    {
        Expression CreateSortExpression(Expression itemExpression);
    }
}
