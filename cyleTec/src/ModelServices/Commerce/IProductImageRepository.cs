using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The ProductImage repository (kept in the device's local store), as the view models resolve it; ProductImageRepository implements it.
    /// </summary>
    public interface IProductImageRepository : ILocalEntityRepository, IEditableEntityRepository<ProductImage, Guid>
    {
    }
}
