using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The MediaGalleryItem repository (kept in the device's local store), as the view models resolve it; MediaGalleryItemRepository implements it.
    /// </summary>
    public interface IMediaGalleryItemRepository : ILocalEntityRepository, IEditableEntityRepository<MediaGalleryItem, Guid>
    {
    }
}
