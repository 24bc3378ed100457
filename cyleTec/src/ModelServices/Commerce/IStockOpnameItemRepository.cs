using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The StockOpnameItem repository (read and saved through the cloud service), as the view models resolve it; StockOpnameItemRepository implements it.
    /// </summary>
    public interface IStockOpnameItemRepository : IEditableEntityRepository<StockOpnameItem, Guid>
    {
    }
}
