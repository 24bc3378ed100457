/*
 * Keys naming what a commission target measures: the total sales amount or the number of items
 * sold.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct CommissionTargetBased
    {
        public const string TotalSalesAmount = "sales_amount";
        public const string TotalItemSold = "item_sold";
    }
}
