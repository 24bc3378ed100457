/*
 * Binds the change-product list screen: a TableView fed from Items, with SelectedItem,
 * SelectedItems and SelectedCommand tied to the view model.
 */
using Intersoft.Fensalix;
using cyleTec.DomainModels;
using cyleTec.Models;



namespace cyleTec.Core.BindingProviders
{
    public class ChangeProductListBindingProvider : BindingProvider
    {
        public ChangeProductListBindingProvider()
        {
            // Rows display the nested path ProductHeader.Name of each item, not a member of the
            // item itself.
            ItemBindingDescription item = new ItemBindingDescription() { DisplayMemberPath = "ProductHeader.Name" };

            this.AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            this.AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, item, true);
            this.AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand");
            this.AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem");
            this.AddBinding("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems");
        }
    }

}
