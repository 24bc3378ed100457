// Stand-in for the Fensalix framework's mail compose result: written from its callers.
namespace Intersoft.Fensalix.Mobile
{
    public enum MailComposeStatus
    {
        Sent,
        Saved,
        Cancelled,
        Failed
    }

    public class ComposeMailResult
    {
        public ComposeMailResult(MailComposeStatus status)
        {
            Status = status;
        }

        public MailComposeStatus Status { get; private set; }
    }
}
