/*
 * Label print modes: product labels or payment labels.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct PrintLabelMode 
    {
        public const string ProductLabel = "product";
        public const string PaymentLabel = "payment";
    }
}
