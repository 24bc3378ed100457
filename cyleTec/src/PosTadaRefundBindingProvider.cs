namespace cyleTec
{
	using Intersoft.Fensalix;

	/// <summary>
	/// The binding provider class for the PosTadaRefund view.
	/// </summary>
	public class PosTadaRefundBindingProvider : BindingProvider
	{
		/// <summary>
		/// Retrieving, waiting, success and error each have their own layout, so the view model
		/// decides which state is shown.
		/// </summary>
		public PosTadaRefundBindingProvider()
		{
			AddBinding("RetreivingLayout", IsVisibleProperty, "RetreivingVisible");
			AddBinding("WaitingLayout", IsVisibleProperty, "WaitingVisible");
			AddBinding("SuccessLayout", IsVisibleProperty, "SuccessVisible");
			// The close and OK buttons run CancelCommand; the view model has no CloseCommand.
			AddBinding("CloseButton", CommandProperty, "CancelCommand");
			AddBinding("RetreivingLabel", TextProperty, "RetreivingText");
			AddBinding("SuccessLabel", TextProperty, "SuccessText");
			AddBinding("WaitingLabel", TextProperty, "WaitingText");
			AddBinding("OkLayout", IsVisibleProperty, "OkVisible");
			AddBinding("OkButton", CommandProperty, "CancelCommand");

			AddBinding("ErrorLabel", TextProperty, "ErrorMessage");
			AddBinding("ErrorLayout", IsVisibleProperty, "ErrorVisible");
		}
	}
}
