using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The IxridexPaymentExport repository (read and saved through the cloud service), as the view models resolve it; IxridexPaymentExportRepository implements it.
    /// </summary>
    public interface IIxridexPaymentExportRepository : IEditableEntityRepository<IxridexPaymentExport, Guid>
    {
    }
}
