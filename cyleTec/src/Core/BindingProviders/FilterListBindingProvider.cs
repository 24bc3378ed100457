/*
 * Binds a filter list screen: each row shows an item's Name and Quantity plus a check image when
 * the item is fulfilled, and five controls outside the list run view model commands.
 */
using Intersoft.Fensalix;
using cyleTec.DomainModels;
using cyleTec.Models;



namespace cyleTec.Core.BindingProviders
{
    public class FilterListBindingProvider : BindingProvider
    {
        public FilterListBindingProvider()
        {
            ItemBindingDescription item = new ItemBindingDescription();

            item.AddBinding("ItemNameTxt", BindableProperties.TextProperty, "Name");
            item.AddBinding("ItemQuantityTxt", BindableProperties.TextProperty, "Quantity");
            // The check image is visible only while the row item's IsFulfill is true.
            item.AddBinding("ItemCheckImageView", BindableProperties.IsVisibleProperty, "IsFulfill");
            // The row background follows the item's BackgroundColor through the style attributes
            // of RootLayout.
            item.AddBinding("RootLayout", BindableProperties.StyleAttributesProperty, "BackgroundColor");

            this.AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            this.AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, item, true);
            this.AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand");
            this.AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem");
            this.AddBinding("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems");

            this.AddBinding("FinishButton", BindableProperties.CommandProperty, "FinishCommand");
            this.AddBinding("AllButton", BindableProperties.CommandProperty, "AllCommand");
            this.AddBinding("FireButton", BindableProperties.CommandProperty, "FireCommand");
            this.AddBinding("DoneButton", BindableProperties.CommandProperty, "DoneCommand");
            // FilterRefreshIcon is bound to RefreshCommandAll, which does not follow the
            // name-plus-Command pattern of the four buttons above.
            this.AddBinding("FilterRefreshIcon", BindableProperties.CommandProperty, "RefreshCommandAll");
        }
    }

   

    
    
}
