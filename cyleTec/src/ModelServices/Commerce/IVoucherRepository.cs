using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The Voucher repository (read and saved through the cloud service), as the view models resolve it; VoucherRepository implements it.
    /// </summary>
    public interface IVoucherRepository : IEditableEntityRepository<Voucher, Guid>
    {
    }
}
