/*
 * Integer promotion discount codes: Percentage is 0 and Amount is 1.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct PromotionDiscountType
	{
		public const int Percentage = 0;
		public const int Amount = 1;
	}
}
