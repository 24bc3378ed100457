/*
 * Repository for RefundDetail entities keyed by Guid; with no parameterless constructor, every
 * caller must supply the entity container.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class RefundDetailRepository : EditableLocalEntityRepository<RefundDetail, Guid>, IRefundDetailRepository
    {
        public RefundDetailRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }
    }
}
