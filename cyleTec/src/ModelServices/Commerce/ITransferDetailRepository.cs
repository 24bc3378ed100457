using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The TransferDetail repository (read and saved through the cloud service), as the view models resolve it; TransferDetailRepository implements it.
    /// </summary>
    public interface ITransferDetailRepository : IEditableEntityRepository<TransferDetail, Guid>
    {
    }
}
