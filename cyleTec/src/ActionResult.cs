/*
 * Carries the outcome of an operation: a success flag, the affected row count, status and status
 * code, and plain and localizable messages with a message key.
 */
namespace cyleTec
{
    public class ActionResult
    {
        public string Action { get; internal set; }
        public int AffectedRows { get; set; }
        public bool IsSuccess { get; internal set; }
        public string LocalizableMessage { get; internal set; }
        public string Message { get; internal set; }
        public string MessageKey { get; internal set; }
        public string Status { get; internal set; }
        public string StatusCode { get; internal set; }
    }
}
