using System;
using Intersoft.AppFramework.ModelServices;
using cyleTec.Models;

namespace cyleTec.ModelServices
{
    /// <summary>
    /// The ImageAds repository (kept in the device's local store), as the view models resolve it; ImageAdsRepository implements it.
    /// </summary>
    public interface IImageAdsRepository : ILocalEntityRepository, IEditableEntityRepository<ImageAds, Guid>
    {
    }
}
