/*
 * Reasons a password reset fails; InvalidLink, Expired and AlreadyUsed have the same values as
 * VerifyAccountFailedReason, and the user_ values appear only here.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct ResetPasswordFailedReason
    {
        public const string InvalidLink = "invalid_link";
        public const string Expired = "expired";
        public const string AlreadyUsed = "used";
        public const string UserNotActive = "user_inactive";
        public const string UserNotExist = "user_notexist";
        
    }
}
