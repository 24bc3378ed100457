/*
 * Request and reply for a forgotten PIN flow keyed by an email and an API key. The reply gives the
 * resend time both as one string and as separate year to second integers, along with a message, a
 * free-form status and an HTTP status code from System.Net.
 */
using System.Net;

namespace cyleTec.DomainModels.Commerce
{
    public class ForgotCyletecGoPinRequest
    {
        public string Email { get; set; }
        public string ApiKey { get; set; }
    }

    public class ForgotCyletecGoPinResponse
    {
        public string ErrorMessage { get; set; }
        public string ResendTime { get; set; }
        public int ResendYear { get; set; }
        public int ResendMonth { get; set; }
        public int ResendDay { get; set; }
        public int ResendHour { get; set; }
        public int ResendMinute { get; set; }
        public int ResendSecond { get; set; }
        public bool IsMoreResend { get; set; }
        public string Message { get; set; }
        /// <summary>
        /// Virtual and settable on its own, so unlike the IsSuccess of some other replies here it
        /// is not derived from ErrorMessage.
        /// </summary>
        public virtual bool IsSuccess { get; set; }
        public HttpStatusCode StatusCode { get; set; }
        public string Status { get; set; }
    }
}
