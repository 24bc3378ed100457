/*
 * Carries a validation error string alongside the related GiftCard object.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class GiftCardValidationResult
	{
		public string Error { get; set; }
		public GiftCard GiftCard { get; set; }
	}
}
