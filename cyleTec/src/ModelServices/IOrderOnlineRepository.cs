using System;
using Intersoft.AppFramework.ModelServices;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.ModelServices
{
    /// <summary>
    /// The Order repository (read and saved through the cloud service), as the view models resolve it; OrderOnlineRepository implements it.
    /// </summary>
    public interface IOrderOnlineRepository : IEditableEntityRepository<Order, Guid>
    {
    }
}
