/*
 * Local, editable store for OrderDetailData keyed by Guid; all behaviour comes from the base
 * repository, which receives the entity container.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using cyleTec.DomainModels.Commerce;
using System;

namespace cyleTec.ModelServices
{
    public class OrderDetailDataRepository : EditableLocalEntityRepository<OrderDetailData, Guid>, IOrderDetailDataRepository
    {        
        public OrderDetailDataRepository(IEntityContainer entityContainer) : base(entityContainer)
        {
        }

    }
}
