/*
 * Request data for a voucher query, carrying the voucher number with token, Coid, Branch, register
 * id and transaction number, all strings.
 */
namespace cyleTec.DomainModels.Models
{
    public class GetVoucherInfoParam
    {
        public string Token { get; set; }
        public string VoucherNumber { get; set; }
        public string Coid { get; set; }
        public string Branch { get; set; }
        public string RegisterId { get; set; }
        public string TransactionNumber { get; set; }
    }
}
