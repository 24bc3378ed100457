// Stand-in for the Fensalix framework's QueryDefinitionBase: written from its callers (035's query definitions override GetQueryDescriptor and start from GetBaseQueryDescriptor).
using Intersoft.Fensalix.Data.ComponentModel;

namespace Intersoft.AppFramework
{
    public class QueryDefinitionBase : IQueryDefinition
    {
        public virtual QueryDescriptor GetQueryDescriptor()
        {
            return GetBaseQueryDescriptor();
        }

        /// <summary>A fresh descriptor: no filters, no sorting, no paging.</summary>
        protected QueryDescriptor GetBaseQueryDescriptor()
        {
            return new QueryDescriptor();
        }
    }
}
