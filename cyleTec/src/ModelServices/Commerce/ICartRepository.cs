using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The Cart repository (read and saved through the cloud service), as the view models resolve it; CartRepository implements it.
    /// </summary>
    public interface ICartRepository : IEditableEntityRepository<Cart, Guid>
    {
    }
}
