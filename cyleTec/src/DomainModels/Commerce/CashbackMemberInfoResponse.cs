/*
 * Result carrying member details as strings, inheriting the ErrorMessage-based IsSuccess from
 * CashbackCheckQuotaResponse.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class CashbackMemberInfoResponse: CashbackCheckQuotaResponse
    {
        public string AccountId { get; set; }
        public string MemberName { get; set; }
        public string Email { get; set; }
        public string MobileNo { get; set; }
        /// <summary>
        /// Held as a string rather than a DateTime, so its format is never checked here.
        /// </summary>
        public string DateGetPrize { get; set; }
        public string MemberId { get; set; }
        public string Code { get; set; }
        public string Prize { get; set; }
        public string IG_Name { get; set; }
    }
}
