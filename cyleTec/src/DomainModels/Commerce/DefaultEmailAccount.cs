/*
 * Sender identities for outgoing mail; each is one string with a display name followed by an
 * angle-bracketed address, the form that MailAddress's single-argument constructor splits into
 * DisplayName and Address.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct DefaultEmailAccount
    {
        public const string Support = "cyleTec Support <teamsupport@shop.example>";
        public const string Sales = "cyleTec Team <hello@commerce.example>";
        public const string Account = "cyleTec Account <account@commerce.example>";
        public const string Notification = "cyleTec Notification <notification@commerce.example>";
        public const string Developer = "cyleTec Developer <developer@vendor.example>";
        public const string Finance = "cyleTec Finance <finance@shop.example>";
    }
}
