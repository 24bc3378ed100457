/*
 * Binds a filter list. TableView takes its rows from Items and shows each row's Name. Picking a
 * row runs SelectedCommand, and the table writes both the picked item and the picked set back to
 * SelectedItem and SelectedItems.
 */
using Intersoft.Fensalix;

namespace cyleTec.Core.BindingProviders
{
    public class DateFilterBindingProvider : BindingProvider
    {
        public DateFilterBindingProvider()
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
        }
    }
}
