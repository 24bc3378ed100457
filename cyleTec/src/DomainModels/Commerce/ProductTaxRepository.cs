/*
 * Repository for ProductTax entities, with the base given no key type argument; the parameterless
 * constructor creates a new EntityContainer and chains to the other constructor.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class ProductTaxRepository : EditableLocalEntityRepository<ProductTax>, IProductTaxRepository
    {
        public ProductTaxRepository() : this(new Intersoft.Fensalix.Data.EntityModel.EntityContainer())
        {
        }

        public ProductTaxRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }
    }
}
