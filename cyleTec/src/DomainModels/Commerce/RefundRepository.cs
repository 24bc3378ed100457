/*
 * Repository for Refund entities keyed by Guid; with no parameterless constructor, every caller
 * must supply the container.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class RefundRepository : EditableLocalEntityRepository<Refund, Guid>, IRefundRepository
    {
        public RefundRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }
    }
}
