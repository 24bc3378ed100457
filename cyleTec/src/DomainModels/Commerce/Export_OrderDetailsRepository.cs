/*
 * Exposes Export_OrderDetails entities through the editable repository base, which is given only
 * the entity type and no Guid key type.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class Export_OrderDetailsRepository : EditableEntityRepository<Export_OrderDetails>
		, IExport_OrderDetailsRepository
    {
        #region Public Constructors

        public Export_OrderDetailsRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
            // Assigned after the base constructor returns.
            this.ResourceName = "Export_OrderDetails";
        }

        #endregion
    }
}
