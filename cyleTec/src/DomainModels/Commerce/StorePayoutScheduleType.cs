/*
 * Payout schedule keys, regular or express, as lowercase strings.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct StorePayoutScheduleType
    {
        public const string Regular = "regular";
        public const string Express = "express";
    }
}
