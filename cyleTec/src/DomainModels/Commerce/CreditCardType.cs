/*
 * Lower-case card network keys, matched as exact text, so an input with capitals has to be lowered
 * before it will match.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct CreditCardType
    {
        public const string Visa = "visa";
        public const string MasterCard = "mastercard";
        public const string Jcb = "jcb";
        public const string Amex = "amex";
    }
}
