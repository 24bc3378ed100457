using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The TransferMapping repository (read and saved through the cloud service), as the view models resolve it; TransferMappingRepository implements it.
    /// </summary>
    public interface ITransferMappingRepository : IEditableEntityRepository<TransferMapping>
    {
    }
}
