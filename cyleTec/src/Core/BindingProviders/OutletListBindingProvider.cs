/*
 * Sets up the same bindings as the outlet provider: TableView lists Items by Name with two-way
 * selection, and FinishButton runs FinishCommand.
 */
using Intersoft.Fensalix;

namespace cyleTec.Core.BindingProviders
{
    public class OutletListBindingProvider : BindingProvider
    {
        public OutletListBindingProvider()
            : base()
        {
            var listItemBinding = new ItemBindingDescription()
            {
                DisplayMemberPath = "Name"
            };
            // TwoWay on the selection bindings lets a tap in the table write back to SelectedItem
            // and SelectedItems, and lets a change in the view model move the table's selection.
            this
                .AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items")
                .AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, listItemBinding, true)
                .AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand", BindingMode.TwoWay)
                .AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay)
                .AddBinding("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems", BindingMode.TwoWay)
                .AddBinding("FinishButton", BindableProperties.CommandProperty, "FinishCommand");
        }
    }
}
