/*
 * Exposes PartnerPropertiesDetail entities keyed by Guid through the editable repository base,
 * bound to the entity container supplied at construction.
 */
using System;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class PartnerPropertiesDetailRepository : EditableEntityRepository<PartnerPropertiesDetail, Guid>
		, IPartnerPropertiesDetailRepository
    {
        #region Public Constructors

        public PartnerPropertiesDetailRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
            // Fixed resource name, assigned after the base constructor has returned.
            this.ResourceName = "PartnerPropertiesDetails";
        }

        #endregion
    }
}
