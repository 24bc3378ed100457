/*
 * Gives Guid-keyed access to OutletGroup entities through the editable repository base over the
 * injected entity container.
 */
using System;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class OutletGroupRepository : EditableEntityRepository<OutletGroup, Guid>
		, IOutletGroupRepository
    {
        #region Public Constructors

        public OutletGroupRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
            // Fixed resource name, assigned after base construction completes.
            this.ResourceName = "OutletGroups";
        }

        #endregion
    }
}
