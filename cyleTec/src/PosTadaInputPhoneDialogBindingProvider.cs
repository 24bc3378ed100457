namespace cyleTec
{
	using Intersoft.Fensalix;

	/// <summary>
	/// The binding provider class for the PosTadaInputPhoneDialog view.
	/// </summary>
	public class PosTadaInputPhoneDialogBindingProvider : BindingProvider
	{
		/// <summary>
		/// Phone and switch state only push values to the view model; the switch visibility
		/// follows the view model.
		/// </summary>
		public PosTadaInputPhoneDialogBindingProvider()
		{

			AddBinding("txtPhone", TextProperty, "PhoneNo", BindingMode.OneWayToSource);
			AddBinding("switch_pos", IsCheckedProperty, "Replaced", BindingMode.OneWayToSource);
			// This visibility binding is OneWay, so IsReplaceVisible on the view
			// model drives the switch.
			AddBinding("switch_pos", IsVisibleProperty, "IsReplaceVisible", BindingMode.OneWay);
			AddBinding("SubmitButton", CommandProperty, "SubmitCommand");
			AddBinding("CloseButton", CommandProperty, "CancelCommand");

			AddBinding("NoButton", CommandProperty, "NoCommand");
		}
	}
}
