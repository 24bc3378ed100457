/*
 * Exposes Asset entities, keyed by Guid, through the editable repository base over the entity
 * container the caller supplies.
 */
using System;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class AssetRepository : EditableEntityRepository<Asset, Guid>
		, IAssetRepository
    {
        #region Public Constructors

        public AssetRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
            // Set only after the base constructor has returned.
            this.ResourceName = "Assets";
        }

        #endregion
    }
}
