/*
 * Repository for ProductBundle entities keyed by Guid, with all behaviour inherited; the
 * parameterless constructor builds its own new EntityContainer and chains to the container-taking
 * one.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class ProductBundleRepository : EditableLocalEntityRepository<ProductBundle, Guid>, IProductBundleRepository
    {
        public ProductBundleRepository() : this(new Intersoft.Fensalix.Data.EntityModel.EntityContainer())
        {
        }

        public ProductBundleRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }
    }
}
