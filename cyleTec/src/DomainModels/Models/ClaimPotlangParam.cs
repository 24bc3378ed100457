/*
 * Groups the token, Coid, Branch, register and transaction numbers and promo id for a claim
 * request, plus a request data object.
 */
using cyleTec.DomainModels.Commerce;
namespace cyleTec.DomainModels.Models
{
    public class ClaimPotlangParam
    {
        public string Token { get; set; }
        public string Coid { get; set; }
        public string Branch { get; set; }
        public string RegisterId { get; set; }
        public string TransactionNumber { get; set; }
        public string PromoId { get; set; }
        /// <summary>
        /// A string, not a number, so any parsing or formatting happens outside this class.
        /// </summary>
        public string Amount { get; set; }
        public PlingVoucherTransactionRequestData RequestData { get; set; }
    }
}
