/*
 * Binds the QR payment dialog: the same retrieving, barcode, waiting, success, error and mark-paid
 * states as the other payment dialogs, plus a time-out section with a refresh command.
 */
namespace cyleTec
{
	using Intersoft.Fensalix;
	using Intersoft.Fensalix.UI.Core;

	/// <summary>
	/// The binding provider class for the PosQRISDialog view.
	/// </summary>
	public class PosQRISDialogBindingProvider : BindingProvider
	{
		public PosQRISDialogBindingProvider()
		{
			AddBinding("RetreivingLayout", IsVisibleProperty, "RetreivingVisible");
			AddBinding("ImageView", IsVisibleProperty, "BarcodeVisible");
			AddBinding("WaitingLayout", IsVisibleProperty, "WaitingVisible");
			AddBinding("SuccessLayout", IsVisibleProperty, "SuccessVisible");
			// Data feeds the barcode renderer on ImageView; the property comes from UI.Core.
			AddBinding("ImageView", BarcodeRendererProperties.DataProperty, "Data");
			AddBinding("CloseButton", CommandProperty, "CloseCommand");
			AddBinding("CloseButton", TextProperty, "CloseButtonText");
			AddBinding("RetreivingLabel", TextProperty, "RetreivingText");
			AddBinding("SuccessLabel", TextProperty, "SuccessText");
			AddBinding("WaitingLabel", TextProperty, "WaitingText");
			AddBinding("OkLayout", IsVisibleProperty, "OkVisible");
			// OK and close both run CloseCommand.
			AddBinding("OkButton", CommandProperty, "CloseCommand");

			AddBinding("ErrorLabel", TextProperty, "ErrorMessage");
			AddBinding("ErrorLayout", IsVisibleProperty, "ErrorVisible");

			//the mark paid layout
			AddBinding("MarkPaidLayout", IsVisibleProperty, "MarkPaidVisible");
			AddBinding("MarkPaidButton", CommandProperty, "MarkPaidCommand");

			//the qris refresh section
			AddBinding("opacityFilter", IsVisibleProperty, "TimeOutVisible");
			// Both filters share TimeOutVisible, so they appear and disappear together.
			AddBinding("buttonFilter", IsVisibleProperty, "TimeOutVisible");
			AddBinding("RefreshButton", CommandProperty, "RefreshCommand");

			AddBinding("TotalLabel", TextProperty, "TotalMessage");
			AddBinding("WaitingStatusLabel", TextProperty, "WaitingStatusText");
		}
	}

}
