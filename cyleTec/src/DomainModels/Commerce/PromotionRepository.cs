/*
 * Repository for Promotion entities keyed by Guid; with no parameterless constructor, every caller
 * must supply the entity container.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class PromotionRepository : EditableLocalEntityRepository<Promotion, Guid>, IPromotionRepository
    {
        public PromotionRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }
    }
}
