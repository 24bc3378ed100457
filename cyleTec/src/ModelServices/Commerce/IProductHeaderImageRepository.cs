using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The ProductHeaderImage repository (read and saved through the cloud service), as the view models resolve it; ProductHeaderImageRepository implements it.
    /// </summary>
    public interface IProductHeaderImageRepository : IEditableEntityRepository<ProductHeaderImage, Guid>
    {
    }
}
