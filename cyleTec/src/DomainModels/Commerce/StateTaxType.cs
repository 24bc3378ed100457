/*
 * State tax keys; AddToCountryTax is add, and InsteadOfCountryTax is instead.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct StateTaxType
    {
        public const string AddToCountryTax = "add";
        public const string InsteadOfCountryTax = "instead";
    }
}
