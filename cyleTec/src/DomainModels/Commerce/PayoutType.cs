/*
 * Payout scope: credit card, omni, or all.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct PayoutType
    {
        public const string CreditCard = "credit_card";
        public const string Omni = "omni";
        public const string All = "all";
    }
}
