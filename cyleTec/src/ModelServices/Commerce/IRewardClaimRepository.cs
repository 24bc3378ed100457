using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The RewardClaim repository (read and saved through the cloud service), as the view models resolve it; RewardClaimRepository implements it.
    /// </summary>
    public interface IRewardClaimRepository : IEditableEntityRepository<RewardClaim, Guid>
    {
    }
}
