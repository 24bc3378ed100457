/*
 * Repository for ReceiptTemplate entities keyed by Guid; it only passes the given entity container
 * to the local editable base.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class ReceiptTemplateRepository : EditableLocalEntityRepository<ReceiptTemplate, Guid>, IReceiptTemplateRepository
    {
        public ReceiptTemplateRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }
    }
}
