/*
 * Gives edit access to CommissionUser entities through the generic editable repository, typed with
 * a Guid key, under its own resource name.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class CommissionUserRepository : EditableEntityRepository<CommissionUser, Guid>, ICommissionUserRepository
    {
        public CommissionUserRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
            ResourceName = "CommissionUsers";
        }
    }

}
