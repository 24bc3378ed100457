/*
 * Checkout modes; EnableCheckoutAsGuest is stored as "both", the same text as
 * NameRequirementOptions.BothNameFields, so the value alone does not show which setting it came
 * from.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct CustomerCheckoutPreference
    {
        public const string GuestOnly = "guest_only";
        public const string EnableCheckoutAsGuest = "both";
        public const string RequiredLogin = "require_login";
    }
}
