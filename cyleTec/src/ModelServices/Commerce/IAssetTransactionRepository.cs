using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The AssetTransaction repository (read and saved through the cloud service), as the view models resolve it; AssetTransactionRepository implements it.
    /// </summary>
    public interface IAssetTransactionRepository : IEditableEntityRepository<AssetTransaction, Guid>
    {
    }
}
