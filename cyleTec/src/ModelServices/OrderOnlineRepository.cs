/*
 * Serves Order entities keyed by Guid through the framework's editable repository, with its
 * resource name set to "Orders".
 */
using System;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.ModelServices
{
    public class OrderOnlineRepository : EditableEntityRepository<Order, Guid>, IOrderOnlineRepository
    {
        public OrderOnlineRepository(IEntityContainer entityContainer) : base(entityContainer)
        {
            ResourceName = "Orders";
        }
    }
}
