using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The ProductInventory repository (kept in the device's local store), as the view models resolve it; ProductInventoryRepository implements it.
    /// </summary>
    public interface IProductInventoryRepository : ILocalEntityRepository, IEditableEntityRepository<ProductInventory>
    {
    }
}
