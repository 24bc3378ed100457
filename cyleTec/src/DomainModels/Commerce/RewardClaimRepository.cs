/*
 * Gives Guid-keyed access to RewardClaim entities through the editable repository base over the
 * injected entity container.
 */
using System;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class RewardClaimRepository : EditableEntityRepository<RewardClaim, Guid>
		, IRewardClaimRepository
    {
        #region Public Constructors

        public RewardClaimRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
            // Fixed resource name, set after base construction.
            this.ResourceName = "RewardClaims";
        }

        #endregion
    }
}
