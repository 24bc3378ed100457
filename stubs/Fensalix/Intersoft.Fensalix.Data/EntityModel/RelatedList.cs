// Stand-in for the Fensalix framework's RelatedList: written from its callers.
namespace Intersoft.Fensalix.Data.EntityModel
{
    /// <summary>An entity's list of related entities (a list navigation property's value).</summary>
    public class RelatedList<T> : EntityCollection<T>
    {
        public RelatedList()
        {
        }

        public RelatedList(IEntity owner, EntityProperty property)
            : base(owner, property)
        {
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            IEntity entity = item as IEntity;
            if (entity != null && entity.Owner == null)
                entity.Owner = this;
        }

        protected override void RemoveItem(int index)
        {
            IEntity entity = this[index] as IEntity;
            base.RemoveItem(index);
            if (entity != null && entity.Owner == this)
                entity.Owner = null;
        }
    }
}
