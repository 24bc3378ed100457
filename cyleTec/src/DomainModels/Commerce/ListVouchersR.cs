/*
 * Voucher entry for PlingVoucherTransactionRequestData.LstVouchersR, with a Used flag and a double
 * VMultiply.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class ListVouchersR
    {
        public string VoucherNo { get; set; }
        public string VoucherAmount { get; set; }
        public string RuleCode { get; set; }
        public bool Used { get; set; }
        public double VMultiply { get; set; }
    }
}
