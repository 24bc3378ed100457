// Stand-in for the Fensalix framework's shorter IMailService calls: written from its callers (namespace Intersoft.Fensalix, which the callers import).
using System.Threading.Tasks;
using Intersoft.Fensalix.Mobile;

namespace Intersoft.Fensalix
{
    public static class MailServiceExtensions
    {
        public static void ComposeMail(this IMailService mailService, MailMessage mailMessage)
        {
            mailService.ComposeMail(mailMessage, null);
        }

        public static void ComposeMail(this IMailService mailService, string to, string subject, string body)
        {
            mailService.ComposeMail(to, subject, body, null);
        }

        public static Task<ComposeMailResult> ComposeMailAsync(this IMailService mailService, string to, string subject, string body)
        {
            TaskCompletionSource<ComposeMailResult> completion = new TaskCompletionSource<ComposeMailResult>();
            mailService.ComposeMail(to, subject, body, result => completion.TrySetResult(result));
            return completion.Task;
        }
    }
}
