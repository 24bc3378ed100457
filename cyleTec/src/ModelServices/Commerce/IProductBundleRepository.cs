using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The ProductBundle repository (kept in the device's local store), as the view models resolve it; ProductBundleRepository implements it.
    /// </summary>
    public interface IProductBundleRepository : ILocalEntityRepository, IEditableEntityRepository<ProductBundle, Guid>
    {
    }
}
