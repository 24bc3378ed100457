/*
 * Gives edit access to DiscountRule entities through the single-type-argument form of the editable
 * repository, so no key type is named here.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class DiscountRuleRepository : EditableEntityRepository<DiscountRule>, IDiscountRuleRepository
    {
        public DiscountRuleRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
            ResourceName = "DiscountRules";
        }
    }

}
