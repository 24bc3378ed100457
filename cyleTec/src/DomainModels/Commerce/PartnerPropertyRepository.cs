/*
 * Gives Guid-keyed access to PartnerProperty entities through the editable repository base over an
 * injected container.
 */
using System;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class PartnerPropertyRepository : EditableEntityRepository<PartnerProperty, Guid>
		, IPartnerPropertyRepository
    {
        #region Public Constructors

        public PartnerPropertyRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
            // The resource name uses the irregular plural rather than appending an s to the entity
            // name.
            this.ResourceName = "PartnerProperties";
        }

        #endregion
    }
}
