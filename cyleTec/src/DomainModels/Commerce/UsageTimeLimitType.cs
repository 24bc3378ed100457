/*
 * Usage period keys; the member is named Dayly, but its value is daily.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct UsageTimeLimitType
    {
        public const string Dayly = "daily";
        public const string Weekly = "weekly";
        public const string Monthly = "monthly";
    }
}
