/*
 * Asks to send an order's receipt over WhatsApp to a phone number and a name; the reply carries
 * only an error message.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class SendReceiptViaWhatsAppResponse
    {
        public string ErrorMessage { get; set; }
    }

    public class SendReceiptViaWhatsAppRequest
    {
        public Guid OrderId { get; set; }
        public string PhoneNumber { get; set; }
        public string Name { get; set; }
    }
}
