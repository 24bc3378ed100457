using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The FulfillmentMapping repository (read and saved through the cloud service), as the view models resolve it; FulfillmentMappingRepository implements it.
    /// </summary>
    public interface IFulfillmentMappingRepository : IEditableEntityRepository<FulfillmentMapping>
    {
    }
}
