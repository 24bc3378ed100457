/*
 * Repository for PayoutLink entities keyed by Guid. It sets only the resource name and inherits
 * editing from EditableEntityRepository.
 */
#region

using System;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;

#endregion

namespace cyleTec.DomainModels.CommerceSystem
{
    public class PayoutLinkRepository : EditableEntityRepository<PayoutLink, Guid>, IPayoutLinkRepository
    {
        public PayoutLinkRepository (IEntityContainer entityContainer)
            : base(entityContainer)
        {
            ResourceName = "PayoutLinks";
        }
    }
}
