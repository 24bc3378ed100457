/*
 * Binds a card-terminal dialog: its text, OK and cancel buttons with their own visibility flags,
 * and success, error and processing images that the view model shows or hides.
 */
namespace cyleTec
{
	using Intersoft.Fensalix;

	/// <summary>
	/// The binding provider class for the EdcMandiriDialog view.
	/// </summary>
	public class EdcMandiriDialogBindinProvider : BindingProvider
	{
		public EdcMandiriDialogBindinProvider()
		{

			// The signature button gets the constant false with forcedUpdate, so its visibility is
			// not tied to any view-model property.
			AddBinding("AddSignatureButton", IsVisibleProperty, false, forcedUpdate: true);
			AddBinding("OkButton", CommandProperty, "OkCommand");
			AddBinding("OkButton", IsVisibleProperty, "IsOkCommandVisible");
			AddBinding("CancelButton", CommandProperty, "CancelCommand");
			AddBinding("CancelButton", IsVisibleProperty, "IsCancelCommandVisible");
			AddBinding("DialogText", TextProperty, "DialogText");

			AddBinding("SuccessImage", IsVisibleProperty, "IsSuccessImageVisible"); 
			AddBinding("ErrorImage", IsVisibleProperty, "IsErrorImageVisible"); 
			AddBinding("ProcessingImage", IsVisibleProperty, "IsProcessingImageVisible");
			AddBinding("ProcessingImage", ImageSourceProperty, "hardware_edcmandiri.png", forcedUpdate: true);
		}
	}
}
