/*
 * Binds a filter-detail screen in two layers. The row template binds controls inside each row to
 * members of that row's item. The page-level bindings tie the TableView, a select-all checkbox and
 * two header labels to the view model.
 */
using Intersoft.Fensalix;
using cyleTec.DomainModels;
using cyleTec.Models;



namespace cyleTec.Core.BindingProviders
{
    public class FilterDetailListBindingProvider : BindingProvider
    {
        public FilterDetailListBindingProvider()
        {
            ItemBindingDescription item = new ItemBindingDescription();
            // The binding is OneWay, so the row's IsFulfill drives the checkbox, but a tap on it
            // is not written back through this binding.
            item.AddBinding("IsFulfillCheckBox", BindableProperties.IsCheckedProperty, new BindingDescription("IsFulfill", BindingMode.OneWay));
            item.AddBinding("IsFulfillCheckBox", BindableProperties.IsVisibleProperty, "IsEnabled");
            // A second, separate checkbox mirrors IsFulfill for cancelled rows. IsEnabled and
            // IsCancelled decide independently which of the two checkboxes is visible.
            item.AddBinding("IsFulfillCheckDisabled", BindableProperties.IsCheckedProperty, "IsFulfill");
            item.AddBinding("IsFulfillCheckDisabled", BindableProperties.IsVisibleProperty, "IsCancelled");
            item.AddBinding("QuantityTextView", BindableProperties.TextProperty, "Quantity");
            item.AddBinding("TableTextView", BindableProperties.TextProperty, "Table");
            item.AddBinding("CustomerNameTextView", BindableProperties.TextProperty, "CustomerName");
            item.AddBinding("StatusTextView", BindableProperties.TextProperty, "Status");
            item.AddBinding("Separator", BindableProperties.IsVisibleProperty, "ShowSeparator");
            // The row background comes from the item's BackgroundColor value, applied as style
            // attributes to RootLayout.
            item.AddBinding("RootLayout", BindableProperties.StyleAttributesProperty, "BackgroundColor");

            this.AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            this.AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, item, true);
            this.AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand");
            this.AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem");
            this.AddBinding("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems");
            // This IsFulfillCheckBox is bound at page level to the view model's IsFulfillAll. It
            // is separate from the control of the same name inside each row template.
            this.AddBinding("IsFulfillCheckBox", BindableProperties.IsCheckedProperty, "IsFulfillAll");
            this.AddBinding("NameTextView", BindableProperties.TextProperty, "ItemName");
            this.AddBinding("TotalQuantityTextView", BindableProperties.TextProperty, "TotalQuantity");
        }
    }

    



}
