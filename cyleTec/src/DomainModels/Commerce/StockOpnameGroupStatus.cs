/*
 * Stock opname group keys open and close, the same values as RegisterShiftTransactionType.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct StockOpnameGroupStatus
    {
        public const string Open = "open";
        public const string Close = "close";
    }
}
