/*
 * Repository for StoreCredit entities keyed by Guid. Editing comes from EditableEntityRepository,
 * and the constructor sets the resource name.
 */
#region

using System;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;

#endregion

namespace cyleTec.DomainModels.CommerceSystem
{
    public class StoreCreditRepository : EditableEntityRepository<StoreCredit, Guid>, IStoreCreditRepository
    {
        public StoreCreditRepository (IEntityContainer entityContainer)
            : base(entityContainer)
        {
            ResourceName = "StoreCredits";
        }
    }
}
