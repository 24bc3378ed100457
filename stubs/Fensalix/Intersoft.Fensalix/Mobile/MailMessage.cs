// Stand-in for the Fensalix framework's mail message: written from its callers.
using System.Collections.Generic;
using System.Linq;

namespace Intersoft.Fensalix.Mobile
{
    public class MailMessage
    {
        public MailMessage()
        {
            ToRecipients = new List<string>();
            CcRecipients = new List<string>();
            BccRecipients = new List<string>();
            Attachments = new List<MailAttachment>();
        }

        public MailMessage(string to, string subject, string body, bool isHTML, IEnumerable<MailAttachment> attachments)
            : this()
        {
            AddToRecipient(to);
            Subject = subject;
            Body = body;
            IsHTML = isHTML;
            if (attachments != null)
                Attachments = attachments.ToList();
        }

        public string Subject { get; set; }
        public string Body { get; set; }
        public bool IsHTML { get; set; }
        public List<string> ToRecipients { get; private set; }
        public List<string> CcRecipients { get; private set; }
        public List<string> BccRecipients { get; private set; }
        public IEnumerable<MailAttachment> Attachments { get; set; }

        public void AddCcRecipient(string address)
        {
            if (!string.IsNullOrEmpty(address))
                CcRecipients.Add(address);
        }

        public void AddToRecipient(string address)
        {
            if (!string.IsNullOrEmpty(address))
                ToRecipients.Add(address);
        }
    }
}
