using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// The CreditTransaction repository (read and saved through the cloud service), as the view models resolve it; CreditTransactionRepository implements it.
    /// </summary>
    public interface ICreditTransactionRepository : IEditableEntityRepository<CreditTransaction, Guid>
    {
    }
}
