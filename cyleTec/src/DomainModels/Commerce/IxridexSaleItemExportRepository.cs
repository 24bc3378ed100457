using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Repository for IxridexSaleItemExport entities, registered under the resource name set in the
    /// constructor; default key type.
    /// </summary>
    public class IxridexSaleItemExportRepository : EditableEntityRepository<IxridexSaleItemExport>, IIxridexSaleItemExportRepository
    {
        public IxridexSaleItemExportRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
            // The resource name is a literal and is not derived from the entity type name.
            ResourceName = "IxridexSaleItemExports";
        }
    }

}
