using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class ProductHeaderRepository : EditableLocalEntityRepository<ProductHeader, Guid>, IProductHeaderRepository
    {
        public ProductHeaderRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }
    }
}
