/*
 * SMS template keys in snake_case; OTPPhoneVerification and OTPRegisterStore share the otp_
 * prefix, and SendLinkAPK's value is send_link_apk.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct SMSTemplateType
    {
        public const string OTPPhoneVerification = "otp_phone_verification";
        public const string DigitalProductOrder = "digital_product_order";
        public const string SendLinkAPK = "send_link_apk";
        public const string OTPRegisterStore = "otp_register_store";
    }
}
