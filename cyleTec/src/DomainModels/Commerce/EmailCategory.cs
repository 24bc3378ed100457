/*
 * Email categories as lower-case keys; CustomerNotification is stored as just "notification", so
 * the constant name and the stored text differ.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct EmailCategory
    {
        public const string Cinema = "cinema";
        public const string Order = "order";
        public const string Shipping = "shipping";
        public const string OnlineRegistration = "online_registration";
        public const string Admin = "admin";
        public const string CustomerNotification = "notification";
        public const string Transfer = "transfer";
    }
}
