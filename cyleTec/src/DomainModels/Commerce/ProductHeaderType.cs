/*
 * Product header type keys; GiftCard has the same value as SupportedPaymentGateway.GiftCard.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct ProductHeaderType
    {
        public const string Default = "default";

        public const string GiftCard = "gift_card";

        public const string Listing = "listing";
    }
}
