using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The TransactionMapping repository (read and saved through the cloud service), as the view models resolve it; TransactionMappingRepository implements it.
    /// </summary>
    public interface ITransactionMappingRepository : IEditableEntityRepository<TransactionMapping>
    {
    }
}
