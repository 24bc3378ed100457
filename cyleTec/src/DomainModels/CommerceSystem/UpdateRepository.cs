/*
 * Gives Update entities an editable repository over the supplied entity container, with Guid as
 * second type argument, exposed as IUpdateRepository.
 */
using System;

namespace cyleTec.DomainModels.CommerceSystem {

    public class UpdateRepository : global::Intersoft.AppFramework.ModelServices.EditableEntityRepository<global::cyleTec.DomainModels.CommerceSystem.Update, global::System.Guid>, global::cyleTec.DomainModels.CommerceSystem.IUpdateRepository {

        public UpdateRepository(global::Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer)
                : base(entityContainer) {
            // Set only after base(entityContainer) has taken the container.
            this.ResourceName = "Updates";
        }
    }
}
