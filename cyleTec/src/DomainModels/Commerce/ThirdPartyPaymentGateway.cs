/*
 * Third-party gateway keys; values don't always follow the member names: TwoCheckout is 2co, and
 * AuthorizeNet is authorize.net, with a dot.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct ThirdPartyPaymentGateway
    {
        public const string Braintree = "braintree";
        public const string Stripe = "stripe";
        public const string TwoCheckout = "2co";
        public const string AuthorizeNet = "authorize.net";
        public const string WorldPay = "worldpay";
    }
}
