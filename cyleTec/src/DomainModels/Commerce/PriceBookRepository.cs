/*
 * Exposes PriceBook entities keyed by Guid through the local editable repository base, with an
 * optional injected container.
 */
using System;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class PriceBookRepository : EditableLocalEntityRepository<PriceBook, Guid>
		, IPriceBookRepository
    {
        #region Public Constructors

        /// <summary>
        /// Chains to the other constructor with a newly created EntityContainer, giving every
        /// instance made this way a separate container.
        /// </summary>
        public PriceBookRepository() : this(new Intersoft.Fensalix.Data.EntityModel.EntityContainer())
        {
        }

        public PriceBookRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }

        #endregion
    }
}
