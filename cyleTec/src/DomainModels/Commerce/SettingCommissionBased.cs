/*
 * Commission basis keys: fulfillment or order_detail, as lowercase strings.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct SettingCommissionBased
    {
        public const string Fulfillment = "fulfillment";
        public const string OrderDetail = "order_detail";
    }
}
