using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The ShippingCountry repository (read and saved through the cloud service), as the view models resolve it; ShippingCountryRepository implements it.
    /// </summary>
    public interface IShippingCountryRepository : IEditableEntityRepository<ShippingCountry, Guid>
    {
    }
}
