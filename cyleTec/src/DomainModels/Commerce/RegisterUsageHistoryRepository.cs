/*
 * Repository for RegisterUsageHistory entities keyed by Guid, built on the local editable entity
 * base.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class RegisterUsageHistoryRepository : EditableLocalEntityRepository<RegisterUsageHistory, Guid>, IRegisterUsageHistoryRepository
    {
        /// <summary>
        /// Without an argument it creates a fresh entity container and chains to the other
        /// constructor.
        /// </summary>
        public RegisterUsageHistoryRepository() : this(new Intersoft.Fensalix.Data.EntityModel.EntityContainer())
        {
        }

        public RegisterUsageHistoryRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }
    }
}
