/*
 * Exposes OutletOutletGroup entities, keyed by Guid, through the editable repository base over
 * whichever entity container the caller passes.
 */
using System;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class OutletOutletGroupRepository : EditableEntityRepository<OutletOutletGroup, Guid>
		, IOutletOutletGroupRepository
    {
        #region Public Constructors

        public OutletOutletGroupRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
            // Set once the base constructor has finished.
            this.ResourceName = "OutletOutletGroups";
        }

        #endregion
    }
}
