/*
 * Preset date range tokens for order lists, from today back to the last six months; each value is
 * a label, not a date, so it holds no range bounds itself.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct OrderListDateFilter
    {
        public const string Today = "today";
        public const string LastSevenDays = "last_seven_days";
        public const string LastFourteenDays = "last_fourteen_days";
        public const string LastThirtyDays = "last_thirty_days";
        public const string LastThreeMonth = "last_three_month";
        public const string LastSixMonth = "last_six_month";
    }
}
