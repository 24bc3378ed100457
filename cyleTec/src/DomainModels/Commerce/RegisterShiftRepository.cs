/*
 * Repository for RegisterShift entities keyed by Guid that adjusts timestamps. Before the base
 * finalizes entities, it refreshes their modified dates. After the base updates an entity's sync
 * timestamp, it moves an unchanged shift's modified date past its last sync.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using System;
using System.Collections.Generic;

namespace cyleTec.DomainModels.Commerce
{
    public class RegisterShiftRepository : EditableLocalEntityRepository<RegisterShift, Guid>, IRegisterShiftRepository
    {
        /// <summary>
        /// Builds a new entity container of its own and chains to the container constructor.
        /// </summary>
        public RegisterShiftRepository() : this(new Intersoft.Fensalix.Data.EntityModel.EntityContainer())
        {
        }

        public RegisterShiftRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }

        public override IEnumerable<IEntity> FinalizeEntities(IEnumerable<IEntity> entities)
        {
            // Runs before the base call, so the base receives entities whose modified dates are
            // already refreshed.
            entities.UpdateEntitiesModifiedDate();

            return base.FinalizeEntities(entities);
        }

        /// <summary>
        /// Used to update the sync timestamp on an entity.
        /// </summary>
        /// <param name="entity">The entity being updated.</param>
        protected override void UpdateSyncTimestamp(Intersoft.Fensalix.Data.EntityModel.IEntity entity)
        {
            base.UpdateSyncTimestamp(entity);

            if (entity is RegisterShift && 
                entity.EntityAspect.EntityState == Intersoft.Fensalix.Data.EntityState.Unchanged &&
                entity.EntityAspect.LastSyncDate.HasValue)
            {
                // Only a strictly earlier modified date moves; e.g. last sync at T and modified at
                // T minus 30 seconds becomes T plus 1 second, while equal dates stay.
                if (entity.EntityAspect.ModifiedDate < entity.EntityAspect.LastSyncDate)
                    entity.EntityAspect.ModifiedDate = entity.EntityAspect.LastSyncDate.Value.AddSeconds(1);
            }
        }

    }
}
