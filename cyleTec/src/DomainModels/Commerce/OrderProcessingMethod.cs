/*
 * Ways an order is processed: top-up, checkout, direct, manual, offsite or express; TopUp shares
 * "topup" with GiftCardTransactionType.TopUp.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct OrderProcessingMethod
    {
        public const string TopUp = "topup";
        public const string Checkout = "checkout";
        public const string Direct = "direct";
        public const string Manual = "manual";
        public const string Offsite = "offsite";
        public const string Express = "express";
    }
}
