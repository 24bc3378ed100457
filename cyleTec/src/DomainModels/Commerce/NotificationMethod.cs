/*
 * Delivery methods: email, push, or user email, which is a separate key from email.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct NotificationMethod
    {
        public const string Email = "email";
        public const string Push = "push";
        public const string UserEmail = "user_email";
    }
}
