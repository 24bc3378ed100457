using System;
using Intersoft.AppFramework.ModelServices;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.ModelServices
{
    /// <summary>
    /// The VoidOrderDetailData repository (kept in the device's local store), as the view models resolve it; VoidOrderDetailDataRepository implements it.
    /// </summary>
    public interface IVoidOrderDetailDataRepository : ILocalEntityRepository, IEditableEntityRepository<VoidOrderDetailData, Guid>
    {
    }
}
