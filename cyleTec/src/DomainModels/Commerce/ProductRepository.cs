/*
 * Repository for Product entities keyed by Guid, with all behaviour inherited; the parameterless
 * constructor builds its own new EntityContainer and chains to the container-taking one.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class ProductRepository : EditableLocalEntityRepository<Product, Guid>, IProductRepository
    {
        public ProductRepository() : this(new Intersoft.Fensalix.Data.EntityModel.EntityContainer())
        {
        }

        public ProductRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }
    }
}
