using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The Asset repository (read and saved through the cloud service), as the view models resolve it; AssetRepository implements it.
    /// </summary>
    public interface IAssetRepository : IEditableEntityRepository<Asset, Guid>
    {
    }
}
