// Stand-in for the Fensalix framework's EntityCollection: written from its callers.
using System.Collections.ObjectModel;

namespace Intersoft.Fensalix.Data.EntityModel
{
    public class EntityCollection<T> : ObservableCollection<T>, IEntityCollection
    {
        public EntityCollection()
        {
        }

        public EntityCollection(IEntity owner, EntityProperty property)
        {
            Owner = owner;
            Property = property;
        }

        public IEntity Owner { get; private set; }
        public EntityProperty Property { get; private set; }
    }
}
