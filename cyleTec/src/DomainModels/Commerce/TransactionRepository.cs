/*
 * Repository for Transaction entities keyed by Guid that refreshes modified dates on entities
 * before the base finalizes them.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using System;
using System.Collections.Generic;

namespace cyleTec.DomainModels.Commerce
{
    public class TransactionRepository : EditableLocalEntityRepository<Transaction, Guid>, ITransactionRepository
    {
        /// <summary>
        /// Creates a new entity container of its own and chains to the container constructor.
        /// </summary>
        public TransactionRepository() : this(new Intersoft.Fensalix.Data.EntityModel.EntityContainer())
        {
        }

        public TransactionRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }

        public override IEnumerable<IEntity> FinalizeEntities(IEnumerable<IEntity> entities)
        {
            // Refreshes the modified dates before the base call, so finalization sees the updated
            // values.
            entities.UpdateEntitiesModifiedDate();

            return base.FinalizeEntities(entities);
        }
    }
}
