using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The GiftCardTransaction repository (kept in the device's local store), as the view models resolve it; GiftCardTransactionRepository implements it.
    /// </summary>
    public interface IGiftCardTransactionRepository : ILocalEntityRepository, IEditableEntityRepository<GiftCardTransaction, Guid>
    {
    }
}
