/*
 * Email to send: a title, a message body and a list of SendEmailData attachments.
 */
using System.Collections.Generic;

namespace cyleTec.DomainModels.Commerce
{
    public class SendEmailParameter
    {
        public string Title { get; set; }
        public string Message { get; set; }
        public List<SendEmailData> Data { get; set; }
    }
}
