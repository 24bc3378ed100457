/*
 * Repository for ProductTag entities, with the base given no key type argument; the parameterless
 * constructor creates a new EntityContainer and chains to the other constructor.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class ProductTagRepository : EditableLocalEntityRepository<ProductTag>, IProductTagRepository
    {
        public ProductTagRepository() : this(new Intersoft.Fensalix.Data.EntityModel.EntityContainer())
        {
        }

        public ProductTagRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }
    }
}
