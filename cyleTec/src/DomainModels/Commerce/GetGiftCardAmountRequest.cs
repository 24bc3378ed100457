/*
 * Looks up a gift card balance by code and private key; the reply gives the amount, an expiry flag
 * and an error message.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class GetGiftCardAmountResponse
    {
        public decimal Amount { get; set; }
        public string ErrorMessage { get; set; }
        public bool IsExpired { get; set; }
    }

    public class GetGiftCardAmountRequest
    {
        public string Code { get; set; }
        public string PrivateKey { get; set; }
    }
}
