/*
 * Exposes MediaGalleryItem entities keyed by Guid through the local editable repository base over
 * the injected container.
 */
using System;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class MediaGalleryItemRepository : EditableLocalEntityRepository<MediaGalleryItem, Guid>
		, IMediaGalleryItemRepository
    {
        #region Public Constructors

        /// <summary>
        /// No ResourceName is assigned here; the container is only forwarded.
        /// </summary>
        public MediaGalleryItemRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }

        #endregion
    }
}
