/*
 * Gives Guid-keyed access to AssetTransaction entities via the editable repository base, using
 * whichever entity container is injected.
 */
using System;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class AssetTransactionRepository : EditableEntityRepository<AssetTransaction, Guid>
		, IAssetTransactionRepository
    {
        #region Public Constructors

        public AssetTransactionRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
            // Fixed resource name, assigned once base construction has finished.
            this.ResourceName = "AssetTransactions";
        }

        #endregion
    }
}
