using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The ReportOrderSale repository (read and saved through the cloud service), as the view models resolve it; ReportOrderSaleRepository implements it.
    /// </summary>
    public interface IReportOrderSaleRepository : IEditableEntityRepository<ReportOrderSale>
    {
    }
}
