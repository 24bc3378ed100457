/*
 * Gateway keys for payment types, such as external debit and credit, custom and voucher, all
 * written as lower-case snake_case.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct PaymentTypeGateway
    {
        public const string ExternalDebit = "external_debit";
        public const string ExternalCredit = "external_credit";
        public const string Custom = "custom";
        public const string Voucher = "voucher";
        public const string EdcMandiri = "edc_mandiri";
    }
}
