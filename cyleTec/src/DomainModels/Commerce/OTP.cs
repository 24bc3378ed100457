/*
 * Plain data classes for one-time-pin requests and results, with no logic. One class carries the
 * pin hash and who, where and why the pin was requested. A subclass adds a timestamp. Two more
 * wrap a validation reply and a customer-facing outcome with resend timing.
 */
using System;
using System.Net;

namespace cyleTec.DomainModels.Commerce
{
    public class ValidateOtpResponse
    {
        public string Data { get; set; }
    }

    public class SecureOtpParameter : OtpParameter
    {
        public String TimeStamp { get; set; }
    }

    public class OtpParameter
    {
        public Boolean MarkUsed { get; set; }
        public String PinHash { get; set; }
        public String Reason { get; set; }
        public Guid UserId { get; set; }
        public String StoreId { get; set; }
        public String RequestedBy { get; set; }
        public String Outlet { get; set; }
        public String Register { get; set; }
    }

    public class CustomerOtpParameter
    {
        public string Message { get; set; }

        /// <summary>
        /// Virtual, so a derived type can override how success is reported.
        /// </summary>
        public virtual bool IsSuccess { get; set; }
        public HttpStatusCode StatusCode { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// ResendTime is a string held apart from the integer date-time parts below, and nothing
        /// here keeps the two in step.
        /// </summary>
        public string ResendTime { get; set; }
        public int ResendYear { get; set; }
        public int ResendMonth { get; set; }
        public int ResendDay { get; set; }
        public int ResendHour { get; set; }
        public int ResendMinute { get; set; }
        public int ResendSecond { get; set; }
        public bool IsMoreResend { get; set; }
    }

}
