// Stand-in for the Fensalix framework's IEntityCollection: written from its callers.
using System.Collections;

namespace Intersoft.Fensalix.Data.EntityModel
{
    public interface IEntityCollection : IList
    {
        /// <summary>The entity that holds this list (null for a free-standing list).</summary>
        IEntity Owner { get; }
        EntityProperty Property { get; }
    }
}
