using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The VoucherGroup repository (read and saved through the cloud service), as the view models resolve it; VoucherGroupRepository implements it.
    /// </summary>
    public interface IVoucherGroupRepository : IEditableEntityRepository<VoucherGroup, Guid>
    {
    }
}
