using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The CustomerPriceBook repository (kept in the device's local store), as the view models resolve it; CustomerPriceBookRepository implements it.
    /// </summary>
    public interface ICustomerPriceBookRepository : ILocalEntityRepository, IEditableEntityRepository<CustomerPriceBook, Guid>
    {
    }
}
