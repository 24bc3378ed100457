/*
 * Gives Coupon entities an editable repository over the supplied entity container, with Guid as
 * the second type argument, behind ICouponRepository.
 */
using System;

namespace cyleTec.DomainModels.CommerceSystem {

    public class CouponRepository : global::Intersoft.AppFramework.ModelServices.EditableEntityRepository<global::cyleTec.DomainModels.CommerceSystem.Coupon, global::System.Guid>, global::cyleTec.DomainModels.CommerceSystem.ICouponRepository {

        public CouponRepository(global::Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer)
                : base(entityContainer) {
            // Assigned once the base constructor has already stored the container.
            this.ResourceName = "Coupons";
        }
    }
}
