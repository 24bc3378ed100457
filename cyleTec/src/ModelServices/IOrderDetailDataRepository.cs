using System;
using Intersoft.AppFramework.ModelServices;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.ModelServices
{
    /// <summary>
    /// The OrderDetailData repository (kept in the device's local store), as the view models resolve it; OrderDetailDataRepository implements it.
    /// </summary>
    public interface IOrderDetailDataRepository : ILocalEntityRepository, IEditableEntityRepository<OrderDetailData, Guid>
    {
    }
}
