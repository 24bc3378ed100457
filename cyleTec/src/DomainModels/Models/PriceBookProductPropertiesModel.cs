/*
 * Per-product price adjustment: a type string, a decimal amount, and optional minimum and maximum
 * quantities.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class PriceBookProductPropertiesModel
    {
        public string AdjustmentType { get; set; }
        public decimal Amount { get; set; }
        public System.Nullable<int> MinQty { get; set; }
        public System.Nullable<int> MaxQty { get; set; }
    }
}
