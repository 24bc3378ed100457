/*
 * Binds a refund serial number dialog. Its table rows show each item's Title as the main text and
 * its SerialNumber in DetailTextLabel, and the dialog also has one-way selection bindings and
 * cancel and OK commands.
 */
using Intersoft.Fensalix;


namespace cyleTec.Core.BindingProviders
{
    public class SerialNumberRefundBindingProvider : BindingProvider
    {
        public SerialNumberRefundBindingProvider()
        {
            // Title is the display member, so each row's primary text is the item's title. The
            // extra binding below fills the detail label with the serial number.
            ItemBindingDescription itemDescription = new ItemBindingDescription { DisplayMemberPath = "Title" };
            itemDescription.AddBinding("DetailTextLabel", BindableProperties.TextProperty, "SerialNumber");

            this.AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            this.AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, itemDescription, true);
            this.AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand", BindingMode.OneWay);
            this.AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.OneWay);
            this.AddBinding("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems", BindingMode.OneWay);

            this.AddBinding("CancelButton", BindableProperties.CommandProperty, "CancelCommand");
            this.AddBinding("OkButton", BindableProperties.CommandProperty, "OkCommand");
        }
    }
}
