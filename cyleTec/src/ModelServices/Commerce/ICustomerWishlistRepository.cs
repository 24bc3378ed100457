using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The CustomerWishlist repository (read and saved through the cloud service), as the view models resolve it; CustomerWishlistRepository implements it.
    /// </summary>
    public interface ICustomerWishlistRepository : IEditableEntityRepository<CustomerWishlist>
    {
    }
}
