using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The FulfillmentDetailWorkOrderData repository (read and saved through the cloud service), as the view models resolve it; FulfillmentDetailWorkOrderDataRepository implements it.
    /// </summary>
    public interface IFulfillmentDetailWorkOrderDataRepository : IEditableEntityRepository<FulfillmentDetailWorkOrderData>
    {
    }
}
