/*
 * Wraps a list of SendEmailData attachments.
 */
using System.Collections.Generic;

namespace cyleTec.DomainModels.Commerce
{
    public class SendEmailAttachment
    {
        public List<SendEmailData> Data { get; set; }
    }
}
