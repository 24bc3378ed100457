/*
 * Gives PaymentGateway entities an editable repository over the supplied entity container; unlike
 * the Guid-typed repositories, its second type argument is Int32.
 */
using System;

namespace cyleTec.DomainModels.CommerceSystem {

    public class PaymentGatewayRepository : global::Intersoft.AppFramework.ModelServices.EditableEntityRepository<global::cyleTec.DomainModels.CommerceSystem.PaymentGateway, global::System.Int32>, global::cyleTec.DomainModels.CommerceSystem.IPaymentGatewayRepository {

        public PaymentGatewayRepository(global::Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer)
                : base(entityContainer) {
            // Set after the base constructor has received the container.
            this.ResourceName = "PaymentGateways";
        }
    }
}
