using System;
using Intersoft.AppFramework.ModelServices;
using cyleTec.Models;

namespace cyleTec.ModelServices
{
    /// <summary>
    /// The VideoAds repository (kept in the device's local store), as the view models resolve it; VideoAdsRepository implements it.
    /// </summary>
    public interface IVideoAdsRepository : ILocalEntityRepository, IEditableEntityRepository<VideoAds, Guid>
    {
    }
}
