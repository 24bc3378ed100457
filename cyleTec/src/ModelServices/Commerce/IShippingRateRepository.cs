using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The ShippingRate repository (read and saved through the cloud service), as the view models resolve it; ShippingRateRepository implements it.
    /// </summary>
    public interface IShippingRateRepository : IEditableEntityRepository<ShippingRate, Guid>
    {
    }
}
