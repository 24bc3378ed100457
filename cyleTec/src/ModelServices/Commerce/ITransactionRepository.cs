using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The Transaction repository (kept in the device's local store), as the view models resolve it; TransactionRepository implements it.
    /// </summary>
    public interface ITransactionRepository : ILocalEntityRepository, IEditableEntityRepository<Transaction, Guid>
    {
    }
}
