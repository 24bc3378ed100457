/*
 * Gives PaymentSetting entities an editable repository over the supplied entity container, with
 * Int32 as second type argument, behind IPaymentSettingRepository.
 */
using System;

namespace cyleTec.DomainModels.CommerceSystem {

    public class PaymentSettingRepository : global::Intersoft.AppFramework.ModelServices.EditableEntityRepository<global::cyleTec.DomainModels.CommerceSystem.PaymentSetting, global::System.Int32>, global::cyleTec.DomainModels.CommerceSystem.IPaymentSettingRepository {

        public PaymentSettingRepository(global::Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer)
                : base(entityContainer) {
            // Assigned once the base constructor has finished with the container.
            this.ResourceName = "PaymentSettings";
        }
    }
}
