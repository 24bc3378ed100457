using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The MediaGallery repository (kept in the device's local store), as the view models resolve it; MediaGalleryRepository implements it.
    /// </summary>
    public interface IMediaGalleryRepository : ILocalEntityRepository, IEditableEntityRepository<MediaGallery, Guid>
    {
    }
}
