using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The Product repository (kept in the device's local store), as the view models resolve it; ProductRepository implements it.
    /// </summary>
    public interface IProductRepository : ILocalEntityRepository, IEditableEntityRepository<Product, Guid>
    {
    }
}
