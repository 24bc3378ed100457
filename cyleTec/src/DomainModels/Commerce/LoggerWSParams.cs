/*
 * A log entry with title, message and tags, plus a send result that lists errors per order, an
 * exception text and a completion flag.
 */
using System;
using System.Collections.Generic;

namespace cyleTec.DomainModels.Commerce
{
    public class LoggerData
    {
        public string Title { get; set; }
        public string Message { get; set; }
        public string Tags { get; set; }
    }

    public class SendDtoErrorData
    {
        public Guid OrderId { get; set; }
        public string ErrorMessage { get; set; }
    }

    public class SendDTOResponse
    {
        public string Exception { get; set; }
        public List<SendDtoErrorData> Errors { get; set; }
        public bool IsCompleted { get; set; }
    }
}
