/*
 * Repository for ProductImage entities keyed by Guid, with all behaviour inherited; the
 * parameterless constructor builds its own new EntityContainer and chains to the container-taking
 * one.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class ProductImageRepository : EditableLocalEntityRepository<ProductImage, Guid>, IProductImageRepository
    {
        public ProductImageRepository() : this(new Intersoft.Fensalix.Data.EntityModel.EntityContainer())
        {
        }

        public ProductImageRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }
    }
}
