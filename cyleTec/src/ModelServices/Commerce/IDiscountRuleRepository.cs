using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The DiscountRule repository (read and saved through the cloud service), as the view models resolve it; DiscountRuleRepository implements it.
    /// </summary>
    public interface IDiscountRuleRepository : IEditableEntityRepository<DiscountRule>
    {
    }
}
