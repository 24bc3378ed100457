using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The PromoImage repository (kept in the device's local store), as the view models resolve it; PromoImageRepository implements it.
    /// </summary>
    public interface IPromoImageRepository : ILocalEntityRepository, IEditableEntityRepository<PromoImage, Guid>
    {
    }
}
