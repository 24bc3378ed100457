/*
 * Input for validating an OTP: customer Guid, phone number, the code, and a WithoutId flag.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class ValidateOtpParameter
    {
        public Guid CustomerId { get; set; }
        public string PhoneNumber { get; set; }
        public string Otp { get; set; }
        public bool WithoutId { get; set; }
    }
}
