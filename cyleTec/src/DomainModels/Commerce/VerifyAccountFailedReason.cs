/*
 * Account verification failure keys; AlreadyVerified, with the value verified, is the only one not
 * in ResetPasswordFailedReason.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct VerifyAccountFailedReason
    {
        public const string InvalidLink = "invalid_link";
        public const string Expired = "expired";
        public const string AlreadyUsed = "used";
        public const string AlreadyVerified = "verified";
    }
}
