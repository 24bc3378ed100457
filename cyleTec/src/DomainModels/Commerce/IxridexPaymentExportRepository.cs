using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using System;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Repository for IxridexPaymentExport entities, keyed by their TransactionId, a Guid.
    /// </summary>
    public class IxridexPaymentExportRepository : EditableEntityRepository<IxridexPaymentExport, Guid>, IIxridexPaymentExportRepository
    {
        public IxridexPaymentExportRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
            // The resource name is a literal and is not derived from the entity type name.
            ResourceName = "IxridexPaymentExports";
        }
    }

}
