using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The TransferComment repository (read and saved through the cloud service), as the view models resolve it; TransferCommentRepository implements it.
    /// </summary>
    public interface ITransferCommentRepository : IEditableEntityRepository<TransferComment, Guid>
    {
    }
}
