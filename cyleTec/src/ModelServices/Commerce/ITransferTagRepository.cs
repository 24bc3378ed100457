using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The TransferTag repository (read and saved through the cloud service), as the view models resolve it; TransferTagRepository implements it.
    /// </summary>
    public interface ITransferTagRepository : IEditableEntityRepository<TransferTag>
    {
    }
}
