using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The StockOpname repository (read and saved through the cloud service), as the view models resolve it; StockOpnameRepository implements it.
    /// </summary>
    public interface IStockOpnameRepository : IEditableEntityRepository<StockOpname, Guid>
    {
    }
}
