using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The Vendor repository (kept in the device's local store), as the view models resolve it; VendorRepository implements it.
    /// </summary>
    public interface IVendorRepository : ILocalEntityRepository, IEditableEntityRepository<Vendor, Guid>
    {
    }
}
