namespace cyleTec
{
	using Intersoft.Fensalix;

	/// <summary>
	/// The binding provider class for the PosTadaInputPhoneDialog view.
	/// </summary>
	public class PosTadaInputPhoneDialogBindingProvider : BindingProvider
	{
		/// <summary>
		/// Phone and switch only push values to the view model; nothing the view model sets is
		/// shown.
		/// </summary>
		public PosTadaInputPhoneDialogBindingProvider()
		{

			AddBinding("txtPhone", TextProperty, "PhoneNo", BindingMode.OneWayToSource);
			AddBinding("switch_pos", IsCheckedProperty, "Replaced", BindingMode.OneWayToSource);
			// This visibility binding is also OneWayToSource, so IsReplaceVisible on the view
			// model does not drive the switch.
			AddBinding("switch_pos", IsVisibleProperty, "IsReplaceVisible", BindingMode.OneWayToSource);
			AddBinding("SubmitButton", CommandProperty, "SubmitCommand");
			AddBinding("CloseButton", CommandProperty, "CancelCommand");

			AddBinding("NoButton", CommandProperty, "NoCommand");
		}
	}
}
