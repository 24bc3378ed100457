/*
 * Payment entry for PlingVoucherTransactionRequestData.LstMOP: type, bin, bank and a double
 * amount.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class ListMOP
    {
        public string PaymentType { get; set; }
        public string PaymentBin { get; set; }
        public string PaymentBank { get; set; }
        public double Amount { get; set; }
    }
}
