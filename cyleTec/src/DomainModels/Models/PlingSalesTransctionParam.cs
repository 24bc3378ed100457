/*
 * Request data for a voucher sales transaction: token, Coid, Branch, register, transaction and
 * voucher numbers, and a request data object.
 */
using cyleTec.DomainModels.Commerce;
namespace cyleTec.DomainModels.Models
{
    public class PlingSalesTransctionParam
    {
        public string Token { get; set; }
        public string Coid { get; set; }
        public string Branch { get; set; }
        public string RegisterId { get; set; }
        public string TransactionNumber { get; set; }
        public string VoucherNumber { get; set; }
        public PlingVoucherTransactionRequestData RequestData { get; set; }
    }
}
