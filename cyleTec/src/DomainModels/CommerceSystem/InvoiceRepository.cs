/*
 * Gives Invoice entities an editable repository over the supplied entity container, with Guid as
 * second type argument, exposed as IInvoiceRepository.
 */
using System;

namespace cyleTec.DomainModels.CommerceSystem {

    public class InvoiceRepository : global::Intersoft.AppFramework.ModelServices.EditableEntityRepository<global::cyleTec.DomainModels.CommerceSystem.Invoice, global::System.Guid>, global::cyleTec.DomainModels.CommerceSystem.IInvoiceRepository {

        public InvoiceRepository(global::Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer)
                : base(entityContainer) {
            // Assigned in the body, after base(entityContainer) has run.
            this.ResourceName = "Invoices";
        }
    }
}
