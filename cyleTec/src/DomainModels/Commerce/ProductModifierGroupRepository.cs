/*
 * Repository for ProductModifierGroup entities, with the base given no key type argument; the
 * parameterless constructor creates a new EntityContainer and chains to the container-taking
 * constructor.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class ProductModifierGroupRepository : EditableLocalEntityRepository<ProductModifierGroup>, IProductModifierGroupRepository
    {
        public ProductModifierGroupRepository() : this(new Intersoft.Fensalix.Data.EntityModel.EntityContainer())
        {
        }

        public ProductModifierGroupRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }
    }
}
