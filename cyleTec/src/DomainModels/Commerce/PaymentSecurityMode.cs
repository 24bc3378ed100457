/*
 * Card security modes; Require3DS is stored as "3ds", a value that starts with a digit.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct PaymentSecurityMode
    {
        public const string Non3DS = "non_3ds";
        public const string Require3DS = "3ds";
    }
}
