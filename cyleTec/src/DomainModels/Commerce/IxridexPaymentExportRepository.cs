using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using System;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Repository for IxridexPaymentExport entities, keyed by a string rather than a Guid.
    /// </summary>
    public class IxridexPaymentExportRepository : EditableEntityRepository<IxridexPaymentExport, String>, IIxridexPaymentExportRepository
    {
        public IxridexPaymentExportRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
            // The resource name is a literal and is not derived from the entity type name.
            ResourceName = "IxridexPaymentExports";
        }
    }

}
