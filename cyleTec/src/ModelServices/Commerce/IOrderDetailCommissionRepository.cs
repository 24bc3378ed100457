using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The OrderDetailCommission repository (read and saved through the cloud service), as the view models resolve it; OrderDetailCommissionRepository implements it.
    /// </summary>
    public interface IOrderDetailCommissionRepository : IEditableEntityRepository<OrderDetailCommission, Guid>
    {
    }
}
