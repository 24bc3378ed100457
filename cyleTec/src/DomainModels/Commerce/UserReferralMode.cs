namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// How referrals are shared.
    /// </summary>
    public struct UserReferralMode
    {
        /// <summary>
        /// Referral link
        /// </summary>
        public const string Link = "link";

        /// <summary>
        /// Referral link and code
        /// </summary>
        public const string LinkAndCode = "link_and_code";
    }
}
