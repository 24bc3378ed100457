
namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Answer to a voucher check: Available is true when the voucher can be used; otherwise ErrorMessage says why.
    /// </summary>
    public class VoucherResult
    {
        public bool Available { get; set; }
        public string ErrorMessage { get; set; }
        /// <summary>The voucher's value as the server gives it (TransactionViewModel.AddCustomPaymentCore pays this amount).</summary>
        public decimal Amount { get; set; }
    }
}
