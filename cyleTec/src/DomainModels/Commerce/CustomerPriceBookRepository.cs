/*
 * Exposes CustomerPriceBook entities keyed by Guid through the local editable repository base over
 * a caller-supplied container.
 */
using System;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class CustomerPriceBookRepository : EditableLocalEntityRepository<CustomerPriceBook, Guid>
		, ICustomerPriceBookRepository
    {
        #region Public Constructors

        /// <summary>
        /// Unlike the non-local repositories in this set, this constructor assigns no ResourceName
        /// and only forwards the container.
        /// </summary>
        public CustomerPriceBookRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }

        #endregion
    }
}
