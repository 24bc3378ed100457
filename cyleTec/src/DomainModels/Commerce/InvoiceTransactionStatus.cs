/*
 * Results of an invoice charge or refund attempt: success, failed or pending.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct InvoiceTransactionStatus
    {
        public const string Success = "success";
        public const string Failed = "failed";
        public const string Pending = "pending";
    }
}
