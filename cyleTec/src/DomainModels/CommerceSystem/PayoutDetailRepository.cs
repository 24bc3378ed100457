/*
 * Gives PayoutDetail entities an editable repository over the supplied entity container, with
 * Int32 as second type argument, exposed as IPayoutDetailRepository.
 */
using System;

namespace cyleTec.DomainModels.CommerceSystem {

    public class PayoutDetailRepository : global::Intersoft.AppFramework.ModelServices.EditableEntityRepository<global::cyleTec.DomainModels.CommerceSystem.PayoutDetail, global::System.Int32>, global::cyleTec.DomainModels.CommerceSystem.IPayoutDetailRepository {

        public PayoutDetailRepository(global::Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer)
                : base(entityContainer) {
            // Set in the body, so only after base(entityContainer) has run.
            this.ResourceName = "PayoutDetails";
        }
    }
}
