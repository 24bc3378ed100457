/*
 * Binds a dialog with retrieving, waiting, success, OK and error states; each layout's visibility
 * and each label's text come from view-model properties of matching names.
 */
namespace cyleTec
{
	using Intersoft.Fensalix;

	/// <summary>
	/// The binding provider class for the PosUvDialog view.
	/// </summary>
	public class PosUvDialogBindingProvider : BindingProvider
	{
		public PosUvDialogBindingProvider()
		{

			AddBinding("RetreivingLayout", IsVisibleProperty, "RetreivingVisible");
			AddBinding("WaitingLayout", IsVisibleProperty, "WaitingVisible");
			AddBinding("SuccessLayout", IsVisibleProperty, "SuccessVisible");
			// As in the Tada dialogs, close maps to CancelCommand and OK to CloseCommand.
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
