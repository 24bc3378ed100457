/*
 * SSL states for a custom domain; PendingRequested is stored as "pending_request", and Active is
 * the same text as DomainStatus.Active.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct DomainSSLStatus
    {
        public const string NotConfigured = "not_configured";
        public const string PendingRequested = "pending_request";
        public const string Active = "active";
    }
}
