// Stand-in for the Fensalix framework's mail composer service interface: written from its callers.
using System;

namespace Intersoft.Fensalix.Mobile
{
    public interface IMailService : IMobileComponentService
    {
        void ComposeMail(string to, string subject, string body, Action<ComposeMailResult> resultCallback);
        void ComposeMail(MailMessage mailMessage, Action<ComposeMailResult> resultCallback);
    }
}
