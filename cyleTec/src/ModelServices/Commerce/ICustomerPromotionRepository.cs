using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The CustomerPromotion repository (kept in the device's local store), as the view models resolve it; CustomerPromotionRepository implements it.
    /// </summary>
    public interface ICustomerPromotionRepository : ILocalEntityRepository, IEditableEntityRepository<CustomerPromotion, Guid>
    {
    }
}
