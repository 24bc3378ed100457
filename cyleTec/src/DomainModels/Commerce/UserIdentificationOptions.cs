/*
 * User identification keys; EmailorPhoneNumber's value is email_or_phone, shorter than the member
 * name.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct UserIdentificationOptions
    {
        public const string Email = "email";
        public const string PhoneNumber = "phone_number";
        public const string EmailorPhoneNumber = "email_or_phone";
    }
}
