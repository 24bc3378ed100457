using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The Report_ProductSalesRoot repository (read and saved through the cloud service), as the view models resolve it; Report_ProductSalesRootRepository implements it.
    /// </summary>
    public interface IReport_ProductSalesRootRepository : IEditableEntityRepository<Report_ProductSalesRoot>
    {
    }
}
