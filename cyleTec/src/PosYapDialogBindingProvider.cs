/*
 * Binds a payment dialog showing a barcode rendered from Data, with retrieving, waiting, success,
 * error and mark-paid states toggled by view-model flags.
 */
namespace cyleTec
{
	using Intersoft.Fensalix;
	using Intersoft.Fensalix.UI.Core;

	/// <summary>
	/// The binding provider class for the PosYapDialog view.
	/// </summary>
	public class PosYapDialogBindingProvider : BindingProvider
	{
		public PosYapDialogBindingProvider()
		{
			AddBinding("RetreivingLayout", IsVisibleProperty, "RetreivingVisible");
			AddBinding("ImageView", IsVisibleProperty, "BarcodeVisible");
			AddBinding("WaitingLayout", IsVisibleProperty, "WaitingVisible");
			AddBinding("SuccessLayout", IsVisibleProperty, "SuccessVisible");
			// BarcodeRendererProperties from UI.Core supplies the data property; BarcodeVisible
			// controls the same ImageView.
			AddBinding("ImageView", BarcodeRendererProperties.DataProperty, "Data");
			AddBinding("CloseButton", CommandProperty, "CloseCommand");
			AddBinding("CloseButton", TextProperty, "CloseButtonText");
			AddBinding("RetreivingLabel", TextProperty, "RetreivingText");
			AddBinding("SuccessLabel", TextProperty, "SuccessText");
			AddBinding("WaitingLabel", TextProperty, "WaitingText");
			AddBinding("OkLayout", IsVisibleProperty, "OkVisible");
			// OK and close run the same CloseCommand, and CloseButtonText lets the view model set
			// the close button's label.
			AddBinding("OkButton", CommandProperty, "CloseCommand");

			AddBinding("ErrorLabel", TextProperty, "ErrorMessage");
			AddBinding("ErrorLayout", IsVisibleProperty, "ErrorVisible");


			// Unlike the Gopay dialog, mark-paid visibility here follows the view model.
			AddBinding("MarkPaidLayout", IsVisibleProperty, "MarkPaidVisible");
			AddBinding("MarkPaidButton", CommandProperty, "MarkPaidCommand");
		}
	}
}
