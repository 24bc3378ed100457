using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The TransferTransactionMapping repository (read and saved through the cloud service), as the view models resolve it; TransferTransactionMappingRepository implements it.
    /// </summary>
    public interface ITransferTransactionMappingRepository : IEditableEntityRepository<TransferTransactionMapping>
    {
    }
}
