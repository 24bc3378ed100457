/*
 * Binds the saved cart list. Each row shows date with cashier, cashier first name, formatted
 * total, notes and customer; the note and customer sections appear only when their flags are set.
 * Retrieval status bindings are added only for one app kind. The TableView then receives the row
 * descriptor and the selection bindings.
 */
using Intersoft.Fensalix;

namespace cyleTec.Core.BindingProviders
{
	public class SavedCartBindingProvider : BindingProvider
	{
		public SavedCartBindingProvider ()
		{
			var convertToFormat = new Converters.CurrencyFormatConverter ();
			var bindingsDescriptor = new ItemBindingDescription ();

			bindingsDescriptor.AddBinding (
					"NoteLayout",
                	BindableProperties.IsVisibleProperty,
					"NoteVisible");

			bindingsDescriptor.AddBinding (
					"CustomerLayout",
                	BindableProperties.IsVisibleProperty,
					"SavedCartCustomerVisible");

			bindingsDescriptor.AddBinding (
					"DateLabel",
                	BindableProperties.TextProperty,
					"DateAndCashier");

			bindingsDescriptor.AddBinding (
					"CashierName",
                	BindableProperties.TextProperty,
					"Cashier.FirstName");

			bindingsDescriptor.AddBinding (
					"AmountLabel",
                	BindableProperties.TextProperty,
					new BindingDescription (path: "TotalAmount") { Converter = convertToFormat });
			bindingsDescriptor.AddBinding (
					"NoteLabelValue",
					BindableProperties.TextProperty,
					"Notes");

			bindingsDescriptor.AddBinding (
					"CustomerNameValue",
					BindableProperties.TextProperty,
					"Customer.FullName");

			// The app kind is read once while the provider is built, so a later change to the
			// settings does not alter the bindings of an existing instance.
			var appSettings = Intersoft.AppFramework.Container.Current.Resolve<CommerceAppSettings> ();
			// The retrieving and retrieved message elements get bindings only when the kind is
			// retail_pos; for any other kind they stay unbound.
			if (appSettings.AppKind == "retail_pos") {
				AddBinding (
					"RetreivingMessageLayout",
					BindableProperties.IsVisibleProperty,
					"IsRetreiving");
				
				AddBinding (
					"RetreivedMessage",
					BindableProperties.IsVisibleProperty,
					"IsRetreived");

				AddBinding (
					"RetreivedMessage",
					BindableProperties.TextProperty,
					"RetreivedMessage");
			}
            
            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, bindingsDescriptor, isBindingDescriptor: true);
            // Only SelectedItem is two-way; SelectedItems and SelectedCommand use the default
            // mode.
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems");
            AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand");
		}
	}
}
