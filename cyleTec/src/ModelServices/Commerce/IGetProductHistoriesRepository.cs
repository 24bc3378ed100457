using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The GetProductHistories repository (read and saved through the cloud service), as the view models resolve it; GetProductHistoriesRepository implements it.
    /// </summary>
    public interface IGetProductHistoriesRepository : IEditableEntityRepository<GetProductHistories>
    {
    }
}
