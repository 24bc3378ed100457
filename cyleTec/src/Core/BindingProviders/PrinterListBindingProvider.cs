/*
 * Binds a printer list whose rows show two texts, Name as the main text and Address as the detail
 * text. Selection runs SelectedCommand and writes the chosen item and the chosen set back through
 * SelectedItem and SelectedItems.
 */
using Intersoft.Fensalix;

namespace cyleTec.Core.BindingProviders
{
    public class PrinterListBindingProvider : BindingProvider
    {
        public PrinterListBindingProvider()
        {
            var itemTemplate = new ItemBindingDescription
            {
                DisplayMemberPath = "Name",
                DetailMemberPath = "Address"
            };

            this.AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            this.AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, itemTemplate, true);
            this.AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand");
            this.AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.OneWayToSource);
            this.AddBinding("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems", BindingMode.OneWayToSource);
        }
    }
}
