/*
 * Gives InvoiceDetail entities an editable repository over the supplied entity container, with
 * Guid as second type argument, behind IInvoiceDetailRepository.
 */
using System;

namespace cyleTec.DomainModels.CommerceSystem {

    public class InvoiceDetailRepository : global::Intersoft.AppFramework.ModelServices.EditableEntityRepository<global::cyleTec.DomainModels.CommerceSystem.InvoiceDetail, global::System.Guid>, global::cyleTec.DomainModels.CommerceSystem.IInvoiceDetailRepository {

        public InvoiceDetailRepository(global::Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer)
                : base(entityContainer) {
            // Set only after the base constructor has taken the container.
            this.ResourceName = "InvoiceDetails";
        }
    }
}
