/*
 * Exposes MediaGallery entities keyed by Guid through the local editable repository base over a
 * supplied container.
 */
using System;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class MediaGalleryRepository : EditableLocalEntityRepository<MediaGallery, Guid>
		, IMediaGalleryRepository
    {
        #region Public Constructors

        /// <summary>
        /// Only forwards the container; no ResourceName is set.
        /// </summary>
        public MediaGalleryRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }

        #endregion
    }
}
