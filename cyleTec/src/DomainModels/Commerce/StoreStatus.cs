/*
 * Store status keys in lowercase snake_case, distinct from the PascalCase StoreAccountError codes
 * such as StorePaused.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct StoreStatus
    {
        public const string PendingVerification = "pending_verification";
        public const string Paused = "paused";
        public const string Closed = "closed";
        public const string Operating = "operating";
        public const string Suspended = "suspended";
    }
}
