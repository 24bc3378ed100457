/*
 * Discount kind marker with a single value, "template", which is not among DiscountType's values.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct DiscountTypes
    {
        public const string Template = "template";
    }
}
