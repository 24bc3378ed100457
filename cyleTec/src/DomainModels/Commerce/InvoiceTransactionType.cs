/*
 * Kinds of invoice transactions: a charge or a refund.
 */
namespace cyleTec.DomainModels.Commerce
{
    
    public struct InvoiceTransactionType
    {
        public const string Charge = "charge";
        public const string Refund = "refund";
    }
}
