/*
 * Binds a phone number dialog: OK and cancel run view-model commands, and the typed number is
 * copied into PhoneNumber.
 */
namespace cyleTec
{
    using Intersoft.Fensalix;

    /// <summary>
    /// The binding provider class for the PhoneNumberInput view.
    /// </summary>
    public class PhoneNumberInputBindingProvider : BindingProvider
    {
        public PhoneNumberInputBindingProvider()
        {
			AddBinding("OkButton", CommandProperty, "OkCommand");
            AddBinding("CancelButton", CommandProperty, "CancelCommand");
            // PropertyChanged updates the source on each edit, and OneWayToSource keeps the view
            // model from writing back into the field.
            AddBinding(
                "PhoneNumber",
				TextProperty,
				new BindingDescription("PhoneNumber", BindingMode.OneWayToSource, UpdateSourceTrigger.PropertyChanged)
				);
		}
    }
}
