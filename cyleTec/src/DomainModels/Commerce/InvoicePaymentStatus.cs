/*
 * Invoice payment states; PartiallyPaid and Paid hold the same text as PaymentStatus.PartiallyPaid
 * and PaymentStatus.Paid.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct InvoicePaymentStatus
    {
        public const string NotPaid = "not_paid";
        public const string Paid = "paid";
        public const string PartiallyPaid = "partially_paid";
    }
}
