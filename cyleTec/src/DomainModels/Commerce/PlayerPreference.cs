/*
 * Player admission modes; AllowGuest is stored as "all", and GuestOnly equals
 * CustomerCheckoutPreference.GuestOnly.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct PlayerPreference
    {
        public const string MemberOnly = "member_only";
        public const string GuestOnly = "guest_only";
        public const string AllowGuest = "all";
    }
}
