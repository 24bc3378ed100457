// Stand-in for the Fensalix framework's SelectParameter (the query handed to a repository's GetAllAsync): written from its callers.
using Intersoft.Fensalix.Data.ComponentModel;

namespace Intersoft.AppFramework.Models
{
    public class SelectParameter
    {
        public SelectParameter()
        {
            QueryDescriptor = new QueryDescriptor();
        }

        public SelectParameter(QueryDescriptor queryDescriptor)
        {
            QueryDescriptor = queryDescriptor ?? new QueryDescriptor();
        }

        public QueryDescriptor QueryDescriptor { get; set; }
    }
}
