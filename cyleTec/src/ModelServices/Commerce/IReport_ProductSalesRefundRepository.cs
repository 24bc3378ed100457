using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The Report_ProductSalesRefund repository (read and saved through the cloud service), as the view models resolve it; Report_ProductSalesRefundRepository implements it.
    /// </summary>
    public interface IReport_ProductSalesRefundRepository : IEditableEntityRepository<Report_ProductSalesRefund>
    {
    }
}
