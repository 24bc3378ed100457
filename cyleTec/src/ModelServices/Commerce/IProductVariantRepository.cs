using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The ProductVariant repository (kept in the device's local store), as the view models resolve it; ProductVariantRepository implements it.
    /// </summary>
    public interface IProductVariantRepository : ILocalEntityRepository, IEditableEntityRepository<ProductVariant, Guid>
    {
    }
}
