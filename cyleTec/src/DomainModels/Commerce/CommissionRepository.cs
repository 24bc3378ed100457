/*
 * Gives edit access to Commission entities through the generic editable repository, typed with a
 * Guid key, under its own resource name.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class CommissionRepository : EditableEntityRepository<Commission, Guid>, ICommissionRepository
    {
        public CommissionRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
            ResourceName = "Commissions";
        }
    }

}
