using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The IxridexSaleItemExport repository (read and saved through the cloud service), as the view models resolve it; IxridexSaleItemExportRepository implements it.
    /// </summary>
    public interface IIxridexSaleItemExportRepository : IEditableEntityRepository<IxridexSaleItemExport>
    {
    }
}
