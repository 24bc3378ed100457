/*
 * Send method keys; Email has the same value as UserIdentificationOptions.Email.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct SendMethod
    {
        public const string Email = "email";
        public const string Phone = "phone";
    }
}
