/*
 * Binds a redeem dialog with retrieving, waiting, success, OK and error states, each layout's
 * visibility driven by its own view-model flag.
 */
namespace cyleTec
{
	using Intersoft.Fensalix;

	/// <summary>
	/// The binding provider class for the PosTadaRedeemDialog view.
	/// </summary>
	public class PosTadaRedeemDialogBindingProvider : BindingProvider
	{
		public PosTadaRedeemDialogBindingProvider()
		{
			AddBinding("RetreivingLayout", IsVisibleProperty, "RetreivingVisible");
			AddBinding("WaitingLayout", IsVisibleProperty, "WaitingVisible");
			AddBinding("SuccessLayout", IsVisibleProperty, "SuccessVisible");
			// Close runs CancelCommand and OK runs CloseCommand, so the two buttons lead to
			// different view-model actions.
			AddBinding("CloseButton", CommandProperty, "CancelCommand");
			AddBinding("RetreivingLabel", TextProperty, "RetreivingText");
			AddBinding("SuccessLabel", TextProperty, "SuccessText");
			AddBinding("WaitingLabel", TextProperty, "WaitingText");
			AddBinding("OkLayout", IsVisibleProperty, "OkVisible");
			AddBinding("OkButton", CommandProperty, "CloseCommand");

			AddBinding("ErrorLabel", TextProperty, "ErrorMessage");
			AddBinding("ErrorLayout", IsVisibleProperty, "ErrorVisible");
		}
	}
}
