using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The TransferTransaction repository (read and saved through the cloud service), as the view models resolve it; TransferTransactionRepository implements it.
    /// </summary>
    public interface ITransferTransactionRepository : IEditableEntityRepository<TransferTransaction, Guid>
    {
    }
}
