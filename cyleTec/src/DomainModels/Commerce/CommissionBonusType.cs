/*
 * Keys for sizing a commission bonus: a flat amount, an amount per item, or a percentage of the
 * sale.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct CommissionBonusType
    {
        public const string FixedAmount = "fixed_amount";
        public const string AmountperItem = "amount_per_item";
        public const string PercentageofSale = "percentage_of_sale";
 
    }
}
