/*
 * Gives Guid-keyed access to ProductBundleDetail entities through the editable repository base
 * over the entity container passed in.
 */
using System;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class ProductBundleDetailRepository : EditableEntityRepository<ProductBundleDetail, Guid>
		, IProductBundleDetailRepository
    {
        #region Public Constructors

        public ProductBundleDetailRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
            // Fixed resource name, set after the base constructor returns.
            this.ResourceName = "ProductBundleDetails";
        }

        #endregion
    }
}
