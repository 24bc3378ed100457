/*
 * Outcome of a Pling voucher transaction: separate claim and redeem results with their messages, a
 * barcode and an integer quantity.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class PlingVoucherTransactionData
    {
        public string ResultCode { get; set; }
        public string ResultClaim { get; set; }
        public string ResultRedeem { get; set; }
        public string ResultClaimMessage { get; set; }
        public string ResultRedeemMessage { get; set; }
        public string Barcode { get; set; }
        public int Qty { get; set; }
    }
}
