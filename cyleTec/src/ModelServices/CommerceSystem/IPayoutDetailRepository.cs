using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// The PayoutDetail repository (read and saved through the cloud service), as the view models resolve it; PayoutDetailRepository implements it.
    /// </summary>
    public interface IPayoutDetailRepository : IEditableEntityRepository<PayoutDetail, Int32>
    {
    }
}
