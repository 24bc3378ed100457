/*
 * Request bundling a claim's contact and identity strings with a decimal TransactionAmount and a
 * NeedVoucherCode flag.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class CashbackRewardClaimParameter
    {
        public string Memberid { get; set; }
        public string KTP { get; set; }
        public string Phone { get; set; }
        public string ClaimPhone { get; set; }
        /// <summary>
        /// Decimal keeps currency values exact, e.g. 0.1 + 0.2 gives exactly 0.3.
        /// </summary>
        public decimal TransactionAmount { get; set; }
        public string ClaimType { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public bool NeedVoucherCode { get; set; }
    }
}
