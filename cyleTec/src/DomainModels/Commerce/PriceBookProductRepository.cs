/*
 * Exposes PriceBookProduct entities keyed by Guid through the local editable repository base, with
 * or without an injected container.
 */
using System;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class PriceBookProductRepository : EditableLocalEntityRepository<PriceBookProduct, Guid>
		, IPriceBookProductRepository
    {
        #region Public Constructors

        /// <summary>
        /// Chains to the injecting constructor with a newly created EntityContainer, so each
        /// instance built this way gets its own container.
        /// </summary>
        public PriceBookProductRepository() : this(new Intersoft.Fensalix.Data.EntityModel.EntityContainer())
        {
        }

        public PriceBookProductRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }

        #endregion
    }
}
