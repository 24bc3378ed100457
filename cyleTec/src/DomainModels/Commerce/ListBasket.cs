/*
 * Basket line for PlingVoucherTransactionRequestData.ListBasket: item codes as strings, a decimal
 * amount, and Quantiity as an integer.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class ListBasket
    {
        public string PLU { get; set; }
        public string SBU { get; set; }
        public string MC { get; set; }
        public string Brand { get; set; }
        public string SupplierCode { get; set; }
        public string Article { get; set; }
        public decimal Amount { get; set; }
        public int Quantiity { get; set; }
    }
}
