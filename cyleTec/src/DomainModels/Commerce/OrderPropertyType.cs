/*
 * Kinds of amounts attached to an order besides its items, such as taxes, charges, discounts,
 * rounding and the subtotal. Four values begin with "shipping", so a starts-with test on Shipping
 * also catches insurance, shipping tax and before-tax shipping. PartnerPromotion is stored in
 * shortened form as "partner_promo".
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct OrderPropertyType
    {
        public const string Promotion = "promotion";
        public const string Discount = "discount";
        public const string Tax = "tax";
        public const string Shipping = "shipping";
        public const string ShippingInsurance = "shipping_insurance";
        public const string ShippingTax = "shipping_tax";
        public const string ShippingBeforeTax = "shipping_before_tax";
        public const string ServiceCharge = "service_charge";
        public const string AdditionalCharge = "additional_charge";
        public const string Rounding = "rounding";
        public const string Custom = "custom";
        public const string AdminFee = "admin_fee";
        public const string Subtotal = "subtotal";
        public const string PartnerPromotion = "partner_promo";
    }
}
