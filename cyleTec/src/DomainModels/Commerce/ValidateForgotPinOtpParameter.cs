/*
 * Sends a PIN hash with an API key for a forgot-PIN OTP check.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class ValidateForgotPinOtpParameter
    {
        public string PinHash { get; set; }
        public string ApiKey { get; set; }
    }
}
