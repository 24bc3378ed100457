/*
 * Exposes PromoImage entities keyed by Guid through the local editable repository base over an
 * injected container.
 */
using System;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class PromoImageRepository : EditableLocalEntityRepository<PromoImage, Guid>
		, IPromoImageRepository
    {
        #region Public Constructors

        /// <summary>
        /// Only forwards the container; no ResourceName is set.
        /// </summary>
        public PromoImageRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }

        #endregion
    }
}
