/*
 * Binds the customer-discount list screen's TableView to the view model's Items, its selection
 * properties and SelectedCommand.
 */
using Intersoft.Fensalix;
using cyleTec.DomainModels;
using cyleTec.Models;

namespace cyleTec.Core.BindingProviders
{
    public class CustomerDiscountListBindingProvider : BindingProvider
    {
        public CustomerDiscountListBindingProvider()
        {
            // Each row has two lines: CustomerDiscountTitle is the main text and the item's Name
            // is the detail text.
            ItemBindingDescription item = new ItemBindingDescription(){ DisplayMemberPath = "CustomerDiscountTitle", DetailMemberPath = "Name" };

            this.AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            this.AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, item, true);
            this.AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand");
            this.AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem");
            this.AddBinding("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems");
        }
    }
}
