/*
 * Repository for Order entities keyed by Guid, adding nothing to its base; the parameterless
 * constructor creates a new EntityContainer and chains to the other constructor.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class OrderRepository : EditableLocalEntityRepository<Order, Guid>, IOrderRepository
    {
        public OrderRepository() : this(new Intersoft.Fensalix.Data.EntityModel.EntityContainer())
        {
        }

        public OrderRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }
    }
}
