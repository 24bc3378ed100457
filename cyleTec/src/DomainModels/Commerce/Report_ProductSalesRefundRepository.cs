/*
 * Exposes Report_ProductSalesRefund entities through the editable repository base, whose single
 * type argument names the entity but not a key type.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class Report_ProductSalesRefundRepository : EditableEntityRepository<Report_ProductSalesRefund>
		, IReport_ProductSalesRefundRepository
    {
        #region Public Constructors

        public Report_ProductSalesRefundRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
            // Fixed resource name, set once base construction has finished.
            this.ResourceName = "Report_ProductSalesRefunds";
        }

        #endregion
    }
}
