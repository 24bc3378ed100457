/*
 * Result whose payout dates and amounts are strings, so no parsing or arithmetic happens here;
 * IsSuccess is true when ErrorMessage is null or empty.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class GetPayLayoutResponses
    {
        public string ErrorMessage { get; set; }
        public bool IsSuccess { get { return string.IsNullOrEmpty(ErrorMessage); } }
        public string NextAllPayoutDate { get; set; }
        public string NextAllPayoutAmount { get; set; }
        public string LastPayoutPayoutDate { get; set; }
        public string LastPayoutPayoutAmount { get; set; }
    }
}
