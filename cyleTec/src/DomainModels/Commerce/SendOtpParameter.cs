/*
 * Input for sending an OTP: code length, customer Guid, current and new phone numbers, message
 * text, a type, and a WithoutId flag.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class SendOtpParameter
    {
        public int OtpLength { get; set; }
        public Guid CustomerId { get; set; }
        public string PhoneNumber { get; set; }
        public string NewPhoneNumber { get; set; }
        public string Message { get; set; }
        public bool WithoutId { get; set; }
        public string Type { get; set; }
    }
}
