/*
 * Kinds of payout detail lines; ShippingFee uses a hyphen, PayoutFee is just "fee", and
 * DailyDeduction's value begins with DeductionMode.DailyDeduct's "daily_deduction".
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct PayoutDetailType
    {
        public const string Charge = "charge";
        public const string Refund = "refund";
        public const string Adjustment = "adjustment";
        public const string ShippingFee = "shipping-fee";
        public const string PayoutFee = "fee";
        public const string DailyDeduction = "daily_deduction_fee";
        public const string PartnerDailyDeduction = "partner_deduct_fee";
    }
}
