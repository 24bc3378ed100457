using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The OrderMapping repository (read and saved through the cloud service), as the view models resolve it; OrderMappingRepository implements it.
    /// </summary>
    public interface IOrderMappingRepository : IEditableEntityRepository<OrderMapping>
    {
    }
}
