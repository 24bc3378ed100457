/*
 * Repository for ProductType entities keyed by Guid, with all behaviour inherited; the
 * parameterless constructor builds its own new EntityContainer and chains to the container-taking
 * one.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class ProductTypeRepository : EditableLocalEntityRepository<ProductType, Guid>, IProductTypeRepository
    {
        public ProductTypeRepository() : this(new Intersoft.Fensalix.Data.EntityModel.EntityContainer())
        {
        }

        public ProductTypeRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }
    }
}
