using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class ProductModifierGroupRepository : EditableLocalEntityRepository<ProductModifierGroup>, IProductModifierGroupRepository
    {
        public ProductModifierGroupRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }
    }
}
