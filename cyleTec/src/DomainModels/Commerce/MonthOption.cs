/*
 * Month numbers 1 to 12 as strings without leading zeros; int.Parse turns them into the month
 * number DateTime uses, but sorting them as strings puts "10", "11" and "12" before "2".
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct MonthOption
    {
        public const string January = "1";
        public const string February = "2";
        public const string March = "3";
        public const string April = "4";
        public const string May = "5";
        public const string June = "6";
        public const string July = "7";
        public const string August = "8";
        public const string September = "9";
        public const string October = "10";
        public const string November = "11";
        public const string December = "12";
    }
}
