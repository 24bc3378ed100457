using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The AdditionalCharge repository (kept in the device's local store), as the view models resolve it; AdditionalChargeRepository implements it.
    /// </summary>
    public interface IAdditionalChargeRepository : ILocalEntityRepository, IEditableEntityRepository<AdditionalCharge, Guid>
    {
    }
}
