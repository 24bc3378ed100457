using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The OrderTag repository (read and saved through the cloud service), as the view models resolve it; OrderTagRepository implements it.
    /// </summary>
    public interface IOrderTagRepository : IEditableEntityRepository<OrderTag>
    {
    }
}
