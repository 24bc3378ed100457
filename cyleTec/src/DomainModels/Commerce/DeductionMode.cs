/*
 * Deduction modes; DailyDeduct is stored as "daily_deduction", which is a prefix of
 * PayoutDetailType.DailyDeduction.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct DeductionMode
    {
        public const string DailyDeduct = "daily_deduction";
        public const string ReconcileDeduct = "reconcile_deduction";
    }

}
