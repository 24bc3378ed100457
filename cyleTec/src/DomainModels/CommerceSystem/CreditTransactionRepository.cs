/*
 * Repository for CreditTransaction entities keyed by Guid. Its edit operations come from
 * EditableEntityRepository, and the constructor only sets the resource name.
 */
#region

using System;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;

#endregion

namespace cyleTec.DomainModels.CommerceSystem
{
    public class CreditTransactionRepository : EditableEntityRepository<CreditTransaction, Guid>, ICreditTransactionRepository
    {
        public CreditTransactionRepository (IEntityContainer entityContainer)
            : base(entityContainer)
        {
            ResourceName = "CreditTransactions";
        }
    }
}
