/*
 * Gives edit access to CommissionBonus entities by handing the entity container to the generic
 * editable repository, typed with a Guid key.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class CommissionBonusRepository : EditableEntityRepository<CommissionBonus, Guid>, ICommissionBonusRepository
    {
        public CommissionBonusRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
            ResourceName = "CommissionBonuses";
        }
    }

}
