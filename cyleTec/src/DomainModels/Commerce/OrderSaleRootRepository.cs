/*
 * Gives Guid-keyed access to OrderSaleRoot entities through the editable repository base, using
 * the entity container it receives.
 */
using System;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class OrderSaleRootRepository : EditableEntityRepository<OrderSaleRoot, Guid>
		, IOrderSaleRootRepository
    {
        #region Public Constructors

        public OrderSaleRootRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
            // Fixed resource name, assigned after the base constructor returns.
            this.ResourceName = "OrderSaleRoots";
        }

        #endregion
    }
}
