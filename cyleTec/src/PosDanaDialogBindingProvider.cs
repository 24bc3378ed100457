/*
 * Binds a payment dialog that moves between retrieving, barcode, waiting, success, error and
 * mark-paid states; each state's layout visibility and text come from the view model, and the
 * barcode image draws from Data.
 */
namespace cyleTec
{
	using Intersoft.Fensalix;
	using Intersoft.Fensalix.UI.Core;

	/// <summary>
	/// The binding provider class for the PosDanaDialog view.
	/// </summary>
	public class PosDanaDialogBindingProvider : BindingProvider
	{
		public PosDanaDialogBindingProvider()
		{
			AddBinding("RetreivingLayout", IsVisibleProperty, "RetreivingVisible");
			AddBinding("ImageView", IsVisibleProperty, "BarcodeVisible");
			AddBinding("WaitingLayout", IsVisibleProperty, "WaitingVisible");
			AddBinding("SuccessLayout", IsVisibleProperty, "SuccessVisible");
			// BarcodeRendererProperties comes from Intersoft.Fensalix.UI.Core, the reason for the
			// second using; the same ImageView also takes its visibility from BarcodeVisible.
			AddBinding("ImageView", BarcodeRendererProperties.DataProperty, "Data");
			AddBinding("CloseButton", CommandProperty, "CloseCommand");
			AddBinding("CloseButton", TextProperty, "CloseButtonText");
			AddBinding("RetreivingLabel", TextProperty, "RetreivingText");
			AddBinding("SuccessLabel", TextProperty, "SuccessText");
			AddBinding("WaitingLabel", TextProperty, "WaitingText");
			AddBinding("OkLayout", IsVisibleProperty, "OkVisible");
			// The OK button runs the same CloseCommand as the close button.
			AddBinding("OkButton", CommandProperty, "CloseCommand");

			AddBinding("ErrorLabel", TextProperty, "ErrorMessage");
			AddBinding("ErrorLayout", IsVisibleProperty, "ErrorVisible");

			
			AddBinding("MarkPaidLayout", IsVisibleProperty, "MarkPaidVisible");
			AddBinding("MarkPaidButton", CommandProperty, "MarkPaidCommand");
			AddBinding("TotalLabel", TextProperty, "TotalMessage");
			AddBinding("WaitingStatusLabel", TextProperty, "WaitingStatusText");
		}
	}
}
