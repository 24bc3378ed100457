using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The Promotion repository (kept in the device's local store), as the view models resolve it; PromotionRepository implements it.
    /// </summary>
    public interface IPromotionRepository : ILocalEntityRepository, IEditableEntityRepository<Promotion, Guid>
    {
    }
}
