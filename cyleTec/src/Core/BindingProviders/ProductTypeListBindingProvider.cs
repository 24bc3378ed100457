/*
 * Binds a product type picker whose rows show Name. Selection runs SelectedCommand and writes both
 * SelectedItem and SelectedItems into the view model. ClearButton, the only element besides the
 * table, runs ClearCommand.
 */
using Intersoft.Fensalix;

namespace cyleTec.Core.BindingProviders
{
    public class ProductTypeListBindingProvider : BindingProvider
    {
        public ProductTypeListBindingProvider()
        {
            ItemBindingDescription itemTemplate = new ItemBindingDescription
            {
                DisplayMemberPath = "Name"
            };
            this.AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            this.AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, itemTemplate, true);
            this.AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand");
            this.AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.OneWayToSource);
            this.AddBinding("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems", BindingMode.OneWayToSource);
            this.AddBinding("ClearButton", BindableProperties.CommandProperty, "ClearCommand");
        }
    }
}
