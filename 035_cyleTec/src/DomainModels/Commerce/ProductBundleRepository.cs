using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class ProductBundleRepository : EditableLocalEntityRepository<ProductBundle, Guid>, IProductBundleRepository
    {
        public ProductBundleRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }
    }
}
