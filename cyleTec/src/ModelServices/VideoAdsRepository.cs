/*
 * Binds VideoAds entities keyed by Guid to the framework's editable local repository and adds
 * nothing else.
 */
using System;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using cyleTec.Models;

namespace cyleTec.ModelServices
{
    public class VideoAdsRepository : EditableLocalEntityRepository<VideoAds, Guid>, IVideoAdsRepository
    {
        public VideoAdsRepository(IEntityContainer entityContainer) : base(entityContainer)
        {
        }
    }
}
