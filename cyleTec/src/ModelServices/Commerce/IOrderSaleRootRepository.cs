using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The OrderSaleRoot repository (read and saved through the cloud service), as the view models resolve it; OrderSaleRootRepository implements it.
    /// </summary>
    public interface IOrderSaleRootRepository : IEditableEntityRepository<OrderSaleRoot, Guid>
    {
    }
}
