using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The SerialNumberTransaction repository (read and saved through the cloud service), as the view models resolve it; SerialNumberTransactionRepository implements it.
    /// </summary>
    public interface ISerialNumberTransactionRepository : IEditableEntityRepository<SerialNumberTransaction, Guid>
    {
    }
}
