using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The ProductType repository (kept in the device's local store), as the view models resolve it; ProductTypeRepository implements it.
    /// </summary>
    public interface IProductTypeRepository : ILocalEntityRepository, IEditableEntityRepository<ProductType, Guid>
    {
    }
}
