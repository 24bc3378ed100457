// Stand-in for the Fensalix framework's IQueryDefinition (a view's standing query): written from its callers.
using Intersoft.Fensalix.Data.ComponentModel;

namespace Intersoft.AppFramework
{
    public interface IQueryDefinition
    {
        QueryDescriptor GetQueryDescriptor();
    }
}
