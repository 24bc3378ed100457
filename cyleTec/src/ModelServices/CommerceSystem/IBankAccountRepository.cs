using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// The BankAccount repository (read and saved through the cloud service), as the view models resolve it; BankAccountRepository implements it.
    /// </summary>
    public interface IBankAccountRepository : IEditableEntityRepository<BankAccount, Int32>
    {
    }
}
