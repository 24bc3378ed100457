/*
 * Gives CreditCard entities an editable repository over the given entity container, with Guid as
 * second type argument, exposed as ICreditCardRepository.
 */
using System;

namespace cyleTec.DomainModels.CommerceSystem {

    public class CreditCardRepository : global::Intersoft.AppFramework.ModelServices.EditableEntityRepository<global::cyleTec.DomainModels.CommerceSystem.CreditCard, global::System.Guid>, global::cyleTec.DomainModels.CommerceSystem.ICreditCardRepository {

        public CreditCardRepository(global::Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer)
                : base(entityContainer) {
            // Runs after base(entityContainer) completes, so the name is set last.
            this.ResourceName = "CreditCards";
        }
    }
}
