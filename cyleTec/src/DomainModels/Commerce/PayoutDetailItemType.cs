/*
 * Source of a payout detail line: a transaction, a fulfillment, or others.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct PayoutDetailItemType
    {
        public const string Transaction = "transaction";
        public const string Fulfillment = "fulfillment";
        public const string Others = "others";
    }
}
