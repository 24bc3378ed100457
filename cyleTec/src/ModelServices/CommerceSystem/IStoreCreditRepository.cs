using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// The StoreCredit repository (read and saved through the cloud service), as the view models resolve it; StoreCreditRepository implements it.
    /// </summary>
    public interface IStoreCreditRepository : IEditableEntityRepository<StoreCredit, Guid>
    {
    }
}
