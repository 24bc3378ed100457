using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The Transfer repository (read and saved through the cloud service), as the view models resolve it; TransferRepository implements it.
    /// </summary>
    public interface ITransferRepository : IEditableEntityRepository<Transfer, Guid>
    {
    }
}
