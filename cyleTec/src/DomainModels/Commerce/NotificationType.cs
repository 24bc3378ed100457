/*
 * Notification severity levels: info, warning and critical.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct NotificationType
    {
        public const string Info = "info";
        public const string Warning = "warning";
        public const string Critical = "critical";
    }
}
