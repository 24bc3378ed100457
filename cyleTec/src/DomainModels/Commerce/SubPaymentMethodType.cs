/*
 * Sub-payment method keys; Alfamart's value is overthecounter, not the member name.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct SubPaymentMethodType
    {
        public const string Alfamart = "overthecounter";
        public const string Indomaret = "indomaret";
    }
}
