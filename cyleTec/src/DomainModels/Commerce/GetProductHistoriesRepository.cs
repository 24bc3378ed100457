/*
 * Gives edit access to GetProductHistories entities through the single-type-argument editable
 * repository; the resource name is the entity type name itself, unchanged.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class GetProductHistoriesRepository : EditableEntityRepository<GetProductHistories>, IGetProductHistoriesRepository
    {
        public GetProductHistoriesRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
            ResourceName = "GetProductHistories";
        }
    }

}
