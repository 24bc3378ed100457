/*
 * Gives BillingPreference entities an editable repository over a supplied entity container, typed
 * with Guid and exposed through IBillingPreferenceRepository.
 */
using System;

namespace cyleTec.DomainModels.CommerceSystem {

    public class BillingPreferenceRepository : global::Intersoft.AppFramework.ModelServices.EditableEntityRepository<global::cyleTec.DomainModels.CommerceSystem.BillingPreference, global::System.Guid>, global::cyleTec.DomainModels.CommerceSystem.IBillingPreferenceRepository {

        public BillingPreferenceRepository(global::Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer)
                : base(entityContainer) {
            // Set in the body, so it runs only after the base constructor has received the
            // container.
            this.ResourceName = "BillingPreferences";
        }
    }
}
