/*
 * Exposes Report_ProductSalesRoot entities through the editable repository base, given only the
 * entity type and no key type.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class Report_ProductSalesRootRepository : EditableEntityRepository<Report_ProductSalesRoot>
		, IReport_ProductSalesRootRepository
    {
        #region Public Constructors

        public Report_ProductSalesRootRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
            // Fixed resource name, assigned after the base constructor returns.
            this.ResourceName = "Report_ProductSalesRoots";
        }

        #endregion
    }
}
