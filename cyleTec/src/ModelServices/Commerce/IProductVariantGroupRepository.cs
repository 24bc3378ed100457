using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The ProductVariantGroup repository (kept in the device's local store), as the view models resolve it; ProductVariantGroupRepository implements it.
    /// </summary>
    public interface IProductVariantGroupRepository : ILocalEntityRepository, IEditableEntityRepository<ProductVariantGroup>
    {
    }
}
