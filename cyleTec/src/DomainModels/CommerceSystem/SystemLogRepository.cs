/*
 * Gives SystemLog entities an editable repository over the supplied entity container, with Guid as
 * second type argument, behind ISystemLogRepository.
 */
using System;

namespace cyleTec.DomainModels.CommerceSystem {

    public class SystemLogRepository : global::Intersoft.AppFramework.ModelServices.EditableEntityRepository<global::cyleTec.DomainModels.CommerceSystem.SystemLog, global::System.Guid>, global::cyleTec.DomainModels.CommerceSystem.ISystemLogRepository {

        public SystemLogRepository(global::Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer)
                : base(entityContainer) {
            // Assigned after the base constructor has stored the container.
            this.ResourceName = "SystemLogs";
        }
    }
}
