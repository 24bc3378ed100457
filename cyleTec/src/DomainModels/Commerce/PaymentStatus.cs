/*
 * Payment states, from pending and authorized to paid or refunded, with a partial form of each,
 * plus voided, back claimed and unknown; PartiallyPaid and Paid equal the InvoicePaymentStatus
 * values.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct PaymentStatus
    {
        public const string Pending = "pending";
        public const string Authorized = "authorized";
        public const string PartiallyPaid = "partially_paid";
        public const string Paid = "paid";
        public const string PartiallyRefunded = "partially_refunded";
        public const string Refunded = "refunded";
        public const string Voided = "voided";
        public const string BackClaimed = "back_claimed";
        public const string Unknown = "unknown";
    }

}
