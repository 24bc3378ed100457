/*
 * Kinds of order printouts: an invoice or a shipping document.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct OrderPrintType
    {
        public const string Invoice = "invoice";
        public const string Shipping = "shipping";
    }
}
