/*
 * Editable repository for OrderTag entities over a supplied entity container, setting its resource
 * name to OrderTags once the base constructor has run.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class OrderTagRepository : EditableEntityRepository<OrderTag>, IOrderTagRepository
    {
        public OrderTagRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
            ResourceName = "OrderTags";
        }
    }
}
