/*
 * Referral friend statuses; Waiting's value is a capitalized phrase with spaces.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct ReferralFriendStatus
	{
		public const string InActive = "inactive";
		public const string Active = "active";
	    public const string Waiting = "Waiting for signup";
	}
}
