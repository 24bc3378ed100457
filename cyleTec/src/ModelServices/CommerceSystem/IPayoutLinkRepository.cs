using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// The PayoutLink repository (read and saved through the cloud service), as the view models resolve it; PayoutLinkRepository implements it.
    /// </summary>
    public interface IPayoutLinkRepository : IEditableEntityRepository<PayoutLink, Guid>
    {
    }
}
