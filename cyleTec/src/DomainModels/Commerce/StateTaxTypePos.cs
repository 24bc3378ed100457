/*
 * Two state tax keys for the POS, before_tax and after_tax.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct StateTaxTypePos
    {
        public const string BeforeTax = "before_tax";
        public const string AfterTax = "after_tax";
    }
}
