/*
 * Binds a payment dialog with the same states and element names as the Dana dialog, except that
 * the mark-paid layout is hidden by a constant instead of a view-model flag.
 */
namespace cyleTec
{
	using Intersoft.Fensalix;
	using Intersoft.Fensalix.UI.Core;

	/// <summary>
	/// The binding provider class for the PosGopayDialog view.
	/// </summary>
	public class PosGopayDialogBindingProvider : BindingProvider
	{
		public PosGopayDialogBindingProvider()
		{
			AddBinding("RetreivingLayout", IsVisibleProperty, "RetreivingVisible");
			AddBinding("ImageView", IsVisibleProperty, "BarcodeVisible");
			AddBinding("WaitingLayout", IsVisibleProperty, "WaitingVisible");
			AddBinding("SuccessLayout", IsVisibleProperty, "SuccessVisible");
			// ImageView renders the barcode from Data through BarcodeRendererProperties from
			// UI.Core, while BarcodeVisible controls whether it shows.
			AddBinding("ImageView", BarcodeRendererProperties.DataProperty, "Data");
			AddBinding("CloseButton", CommandProperty, "CloseCommand");
			AddBinding("CloseButton", TextProperty, "CloseButtonText");
			AddBinding("RetreivingLabel", TextProperty, "RetreivingText");
			AddBinding("SuccessLabel", TextProperty, "SuccessText");
			AddBinding("WaitingLabel", TextProperty, "WaitingText");
			AddBinding("OkLayout", IsVisibleProperty, "OkVisible");
			AddBinding("OkButton", CommandProperty, "CloseCommand");

			AddBinding("ErrorLabel", TextProperty, "ErrorMessage");
			AddBinding("ErrorLayout", IsVisibleProperty, "ErrorVisible");

			//the mark paid layout
			AddBinding("MarkPaidLayout", IsVisibleProperty, false, forcedUpdate: true);
			// The mark-paid button and the labels below stay bound, though the layout above gets
			// the constant false with forcedUpdate.
			AddBinding("MarkPaidButton", CommandProperty, "MarkPaidCommand");
			AddBinding("TotalLabel", TextProperty, "TotalMessage");
			AddBinding("WaitingStatusLabel", TextProperty, "WaitingStatusText");
		}
	}
}
