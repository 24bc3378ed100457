/*
 * Repository for PaymentType entities keyed by Guid, deriving from LocalEntityRepository instead
 * of the editable base, and built only from a supplied container.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class PaymentTypeRepository : LocalEntityRepository<PaymentType, Guid>, IPaymentTypeRepository
    {
        public PaymentTypeRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }
    }
}
