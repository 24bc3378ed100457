using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The TransferReceipt repository (read and saved through the cloud service), as the view models resolve it; TransferReceiptRepository implements it.
    /// </summary>
    public interface ITransferReceiptRepository : IEditableEntityRepository<TransferReceipt, Guid>
    {
    }
}
