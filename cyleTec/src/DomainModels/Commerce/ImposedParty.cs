/*
 * The party that bears a fee or charge: the platform, the merchant or the customer.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct ImposedParty
    {
        public const string Platform = "platform";
        public const string Merchant = "merchant";
        public const string Customer = "customer";
    }
}
