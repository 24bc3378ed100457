/*
 * Binds the list of stores. Rows show the item itself through path ".". Selection runs
 * SelectedCommand and writes SelectedItem and SelectedItems back to the view model, row edit
 * actions go to EditActionCommand, and AddStoreButton runs AddStoreCommand.
 */
using Intersoft.Fensalix;

namespace cyleTec.Core.BindingProviders
{
    public class OwnerStoresBindingProvider: BindingProvider
    {
        public OwnerStoresBindingProvider()
        {
            ItemBindingDescription itemTemplate = new ItemBindingDescription
            {
                DisplayMemberPath = "."
            };
            this.AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            this.AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, itemTemplate, true);
            this.AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand");
            this.AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.OneWayToSource);
            this.AddBinding("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems", BindingMode.OneWayToSource);
            this.AddBinding("TableView", BindableProperties.EditActionCommandProperty, "EditActionCommand");
            this.AddBinding("AddStoreButton", BindableProperties.CommandProperty, "AddStoreCommand");
        }
    }
}
