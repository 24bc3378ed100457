/*
 * Holds a token reply as plain properties: the outer response carries code, message and expiry,
 * and nests the new token in ResponseData.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class GetOvoTokenResponseData
    {
        public int Datetime { get; set; }

        public string NewToken { get; set; }
    }

    public class GetOvoTokenResponse
    {
        public string ResponseCode { get; set; }

        public string Message { get; set; }

        public object ExpiresAt { get; set; }

        public GetOvoTokenResponseData ResponseData { get; set; }
    }
}
