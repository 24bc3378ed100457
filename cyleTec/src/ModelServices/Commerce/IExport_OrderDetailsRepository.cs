using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The Export_OrderDetails repository (read and saved through the cloud service), as the view models resolve it; Export_OrderDetailsRepository implements it.
    /// </summary>
    public interface IExport_OrderDetailsRepository : IEditableEntityRepository<Export_OrderDetails>
    {
    }
}
