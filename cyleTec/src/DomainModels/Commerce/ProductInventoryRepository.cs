/*
 * Repository for ProductInventory entities, with the base given no key type argument; the
 * parameterless constructor creates a new EntityContainer and chains to the container-taking
 * constructor.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class ProductInventoryRepository : EditableLocalEntityRepository<ProductInventory>, IProductInventoryRepository
    {
        public ProductInventoryRepository() : this(new Intersoft.Fensalix.Data.EntityModel.EntityContainer())
        {
        }

        public ProductInventoryRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }
    }
}
