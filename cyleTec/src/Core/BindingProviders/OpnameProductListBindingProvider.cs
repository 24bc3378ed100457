/*
 * Registers bindings for the list of products inside a stock count. The table takes its rows from
 * Items, and each row is laid out through an item template whose paths resolve on that row's item.
 * Per-row flags decide whether the wasted-stock section, the edit button, the status icons and the
 * icon layout appear. Screen-level bindings add refresh, add, detail and submit commands, along
 * with the empty-state layout and the title.
 */
using Intersoft.Fensalix;

namespace cyleTec.Core.BindingProviders
{

    public class OpnameProductListBindingProvider : BindingProvider
    {
        public OpnameProductListBindingProvider ()
        {
            ItemBindingDescription itemBindingDescription = new ItemBindingDescription();

            // The row's visibility bindings come first. Each flag named here must exist on the
            // item, or that part of the row has no value to follow.
            itemBindingDescription.AddBinding("WastedStockLayout", BindableProperties.IsVisibleProperty, "WastedStockLayout");
            itemBindingDescription.AddBinding("EditButton", BindableProperties.IsVisibleProperty, "Edit");
            itemBindingDescription.AddBinding("IconWarning", BindableProperties.IsVisibleProperty, "Warning");
            itemBindingDescription.AddBinding("IconChecklis" , BindableProperties.IsVisibleProperty, "Checklis");
            // The edit button's SelectedCommand is looked up on the row item, so each product
            // supplies its own command.
            itemBindingDescription.AddBinding("EditButton", BindableProperties.SelectedCommandProperty, "SelectedCommand");
            itemBindingDescription.AddBinding("ProductName", BindableProperties.TextProperty, "ProductName");
            itemBindingDescription.AddBinding("QuantityTextView", BindableProperties.TextProperty, "CountedStock");
            itemBindingDescription.AddBinding("WastedStock", BindableProperties.TextProperty, "WastedStock");
            itemBindingDescription.AddBinding("IconImageView", BindableProperties.ImageSourceProperty, "ProductImage");
            // The wasted-stock note shows the item's Notes, the same value the edit screen binds
            // two-way.
            itemBindingDescription.AddBinding("WastedStockNote" , BindableProperties.TextProperty, "Notes");
            itemBindingDescription.AddBinding("IconLayout", BindableProperties.IsVisibleProperty, "IconLayout");

            this.AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            this.AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, itemBindingDescription, true);
            // Selection bindings are two-way so the view model sees the picked row or rows.
            this.AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand", BindingMode.TwoWay);
            this.AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            this.AddBinding("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems", BindingMode.TwoWay);
            this.AddBinding("TableView", BindableProperties.RefreshCommandProperty, "RefreshCommand");

            this.AddBinding("AddButton", BindableProperties.CommandProperty, "AddCommand");

            this.AddBinding("TitleBar", BindableProperties.TextProperty, "Title");

            this.AddBinding("CreateLayout", BindableProperties.IsVisibleProperty, "CreateLayoutVisible");
            this.AddBinding("NoItemTextView", BindableProperties.TextProperty, "NoItemText");
            // CreateButton in the empty-state layout and AddButton both run AddCommand, so adding
            // works whether or not the list is empty.
            this.AddBinding("CreateButton", BindableProperties.CommandProperty, "AddCommand");
            this.AddBinding("DetailButton", BindableProperties.CommandProperty, "DetailCommand");
            this.AddBinding("SubmitButton", BindableProperties.CommandProperty, "SubmitCommand");
            // The submit button is hidden rather than disabled whenever CanExecuteSubmit is false.
            this.AddBinding("SubmitButton", BindableProperties.IsVisibleProperty, "CanExecuteSubmit");

        }
    }
}
