/*
 * Holds one optional cost-of-goods-sold figure, which is null when none is stored.
 */
using Intersoft.AppFramework.Models;

namespace cyleTec.DomainModels.Commerce
{
    public class SerialNumberPropertiesModel : ModelBase
    {
        public decimal? MetricCostOfGoodSold { get; set; }
    }
}
