/*
 * Binds ImageAds entities keyed by Guid to the framework's editable local repository and adds
 * nothing else.
 */
using System;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using cyleTec.Models;

namespace cyleTec.ModelServices
{
    public class ImageAdsRepository : EditableLocalEntityRepository<ImageAds, Guid>, IImageAdsRepository
    {
        public ImageAdsRepository(IEntityContainer entityContainer) : base(entityContainer)
        {
        }
    }
}
