/*
 * Payload in TadaInquiryResult. It has a decimal amount, balance and reward, and flags for
 * multi-voucher use, active state and suspension. It also holds an integer approval code and
 * strings for expiry, status, merchant, gift type and transaction number.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class TadaData
    {
        public string Name { get; set; }
        public string VoucherCode { get; set; }
        public decimal Amount { get; set; }
        public decimal Balance { get; set; }
        public decimal Reward { get; set; }
        public string PhoneNo { get; set; }
        public bool AllowMultiVoucher { get; set; }
        public bool IsActive { get; set; }
        public string Expired { get; set; }
        public int ReplyApprovalCode { get; set; }
        public bool Suspended { get; set; }
        public string Status { get; set; }
        public string Merchant { get; set; }
        public string EGiftType { get; set; }
        public string TrxNo { get; set; }
    }
}
