using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The CustomerDiscount repository (kept in the device's local store), as the view models resolve it; CustomerDiscountRepository implements it.
    /// </summary>
    public interface ICustomerDiscountRepository : ILocalEntityRepository, IEditableEntityRepository<CustomerDiscount, Guid>
    {
    }
}
