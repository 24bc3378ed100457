using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// The ShippingCarrier repository (read and saved through the cloud service), as the view models resolve it; ShippingCarrierRepository implements it.
    /// </summary>
    public interface IShippingCarrierRepository : IEditableEntityRepository<ShippingCarrier, Guid>
    {
    }
}
