/*
 * Repository for ProductHeaderImage entities keyed by Guid on EditableEntityRepository, built from
 * a supplied container and naming its resource ProductHeaderImages after base construction.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class ProductHeaderImageRepository : EditableEntityRepository<ProductHeaderImage, Guid>, IProductHeaderImageRepository
    {
        public ProductHeaderImageRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
            ResourceName = "ProductHeaderImages";
        }
    }
}
