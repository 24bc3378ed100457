/*
 * Exposes VoucherGroup entities keyed by Guid through the editable repository base over whichever
 * entity container is injected.
 */
using System;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class VoucherGroupRepository : EditableEntityRepository<VoucherGroup, Guid>
		, IVoucherGroupRepository
    {
        #region Public Constructors

        public VoucherGroupRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
            // Set once base construction has completed.
            this.ResourceName = "VoucherGroups";
        }

        #endregion
    }
}
