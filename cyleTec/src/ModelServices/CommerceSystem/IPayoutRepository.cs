using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// The Payout repository (read and saved through the cloud service), as the view models resolve it; PayoutRepository implements it.
    /// </summary>
    public interface IPayoutRepository : IEditableEntityRepository<Payout, Int32>
    {
    }
}
