/*
 * Exposes ReportOrderSale entities through the editable repository base, which is given only the
 * entity type and no Guid key type.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class ReportOrderSaleRepository : EditableEntityRepository<ReportOrderSale>
		, IReportOrderSaleRepository
    {
        #region Public Constructors

        public ReportOrderSaleRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
            // Assigned after the base constructor has run.
            this.ResourceName = "ReportOrderSales";
        }

        #endregion
    }
}
