/*
 * Webhook type keys; OnlineOrdering is onlineordering with no separator, while
 * cyleTecAppId.OnlineOrdering is online-ordering.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct WebhookType
    {
        public const string Order = "order";
        public const string Payout = "payout";
        public const string Refund = "refund";
        public const string Fulfillment = "fulfillment";
        public const string OnlineOrdering = "onlineordering";
    }
}
