/*
 * Payment expiry choices as hours:minutes text; TwentyFourHours is "23:59", which is one minute
 * short of a full day when read as a time span.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct ExpiryPaymentSelections
    {
        public const string TwoHours = "02:00";
        public const string FourHours = "04:00";
        public const string SixHours = "06:00";
        public const string TwelveHours = "12:00";
        public const string TwentyFourHours = "23:59";
    }
}
