/*
 * Gateway service modes, stored as "cyletec_pay" and "account".
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct GatewayServiceMode
    {
        public const string cyleTecPay = "cyletec_pay";
        public const string MerchantAccount = "account";
    }
}
