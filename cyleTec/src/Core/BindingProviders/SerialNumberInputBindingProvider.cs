/*
 * Binds a serial number list dialog. It sets up a table of Items whose rows show each item's
 * SerialNumber, one-way selection bindings, and cancel and OK buttons bound to commands.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.UI.Controls;


namespace cyleTec.Core.BindingProviders
{
    public class SerialNumberInputBindingProvider : BindingProvider
    {
        public SerialNumberInputBindingProvider()
        {
            ItemBindingDescription itemDescription = new ItemBindingDescription();

            // Each row's SerialNumber view takes its text one way from the item's SerialNumber
            // property, with the PropertyChanged update trigger.
            itemDescription.AddBinding("SerialNumber", BindableProperties.TextProperty, new BindingDescription("SerialNumber", BindingMode.OneWay, UpdateSourceTrigger.PropertyChanged));

            this.AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            // The item description is passed as a value with true, so it serves as the template
            // for every row.
            this.AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, itemDescription, true);
            this.AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand", BindingMode.OneWay);
            this.AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.OneWay);
            this.AddBinding("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems", BindingMode.OneWay);

            this.AddBinding("CancelButton", BindableProperties.CommandProperty, "CancelCommand");
            this.AddBinding("OkButton", BindableProperties.CommandProperty, "OkCommand");
        }
    }
}
