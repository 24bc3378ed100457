/*
 * Register shift transaction keys; Adjustment has the same value as TransferType.Adjustment.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct RegisterShiftTransactionType
    {
        public const string Open = "open";
        public const string Close = "close";
        public const string Adjustment = "adjustment";
    }
}
