/*
 * User invite status keys, invited or accepted.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct UserInviteStatus
    {
        public const string Invited = "invited";
        public const string Accepted = "accepted";
    }
}
