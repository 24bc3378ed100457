// Stand-in for the Fensalix framework's IEntity Id and Key (012's smart paging reads them): written from its callers, as extension members over the entity's key values.
using System.Linq;
using Intersoft.Fensalix.Data.EntityModel;

namespace Intersoft.AppFramework.Models
{
    public static class EntityKeyExtensions
    {
        extension(IEntity entity)
        {
            /// <summary>The first key value of the entity.</summary>
            public object Id
            {
                get { return entity.GetKeyValues().FirstOrDefault(); }
            }

            /// <summary>All key values of the entity joined with '|'.</summary>
            public object Key
            {
                get { return string.Join("|", entity.GetKeyValues()); }
            }
        }
    }
}
