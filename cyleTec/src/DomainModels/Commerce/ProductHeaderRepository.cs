/*
 * Repository for ProductHeader entities keyed by Guid, with all behaviour inherited; the
 * parameterless constructor builds its own new EntityContainer and chains to the container-taking
 * one.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class ProductHeaderRepository : EditableLocalEntityRepository<ProductHeader, Guid>, IProductHeaderRepository
    {
        public ProductHeaderRepository() : this(new Intersoft.Fensalix.Data.EntityModel.EntityContainer())
        {
        }

        public ProductHeaderRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }
    }
}
