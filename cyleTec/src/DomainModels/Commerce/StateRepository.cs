/*
 * Repository for State entities keyed by Int32 rather than Guid, built on the editable entity
 * base.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using cyleTec.DomainModels;
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class StateRepository : EditableEntityRepository<State, Int32>, IStateRepository
    {
        public StateRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
			// Sets the resource name the base uses.
			this.ResourceName = "States";
        }
    }
}
