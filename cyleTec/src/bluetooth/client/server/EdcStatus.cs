/*
 * Outcome codes; Success is 0, so an unassigned EdcStatus reads as Success.
 */
namespace bluetooth.client.server
{
    public enum EdcStatus
    {
        Success,
        Failed,
        CancelledByPos,
        CancelledByEdc,
        Aborted,
        Disconnected
    }
}
