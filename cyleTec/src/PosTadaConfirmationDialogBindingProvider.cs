/*
 * Binds a loyalty-point confirmation dialog: retrieving, waiting, success, OK and error layouts
 * follow view-model flags, and labels show the customer's name and number with total and added
 * points.
 */
namespace cyleTec
{
	using Intersoft.Fensalix;

	/// <summary>
	/// The binding provider class for the PosTadaConfirmationDialog view.
	/// </summary>
	public class PosTadaConfirmationDialogBindingProvider : BindingProvider
	{
		public PosTadaConfirmationDialogBindingProvider()
		{
			AddBinding("RetreivingLayout", IsVisibleProperty, "RetreivingVisible");
			AddBinding("WaitingLayout", IsVisibleProperty, "WaitingVisible");
			AddBinding("SuccessLayout", IsVisibleProperty, "SuccessVisible");
			// Here the close button runs CancelCommand while the OK button below runs
			// CloseCommand, so the two buttons reach different view-model commands.
			AddBinding("CloseButton", CommandProperty, "CancelCommand");
			AddBinding("RetreivingLabel", TextProperty, "RetreivingText");
			AddBinding("WaitingLabel", TextProperty, "WaitingText");
			AddBinding("OkLayout", IsVisibleProperty, "OkVisible");

			AddBinding("OkButton", CommandProperty, "CloseCommand");

			AddBinding("ErrorLabel", TextProperty, "ErrorMessage");
			AddBinding("ErrorLayout", IsVisibleProperty, "ErrorVisible");

			AddBinding("TotalPointLabel", TextProperty, "TotalPoint");
			AddBinding("PointAddedLabel", TextProperty, "PointAdded");
			AddBinding("CustomerNameLabel", TextProperty, "CustomerName");
			AddBinding("CustomerNoLabel", TextProperty, "CustomerNo");
		}
	}
}
