using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The StockOpnameGroup repository (read and saved through the cloud service), as the view models resolve it; StockOpnameGroupRepository implements it.
    /// </summary>
    public interface IStockOpnameGroupRepository : IEditableEntityRepository<StockOpnameGroup, Guid>
    {
    }
}
