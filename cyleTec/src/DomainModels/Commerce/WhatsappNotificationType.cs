/*
 * WhatsApp notification keys, otp or receipt, in lowercase.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct WhatsappNotificationType
    {
        public const string OTP = "otp";
        public const string Receipt = "receipt";
    }
}
