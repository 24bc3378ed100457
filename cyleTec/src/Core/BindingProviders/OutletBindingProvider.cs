/*
 * Binds an outlet table and a finish button to the view model; each row shows the item's Name,
 * selection syncs both ways, and FinishButton runs FinishCommand.
 */
using Intersoft.Fensalix;

namespace cyleTec.Core.BindingProviders
{
    public class OutletBindingProvider : BindingProvider
    {
        public OutletBindingProvider()
            : base()
        {
            // Only the display text is set for each row, so a row shows a single line taken from
            // Name.
            var listItemBinding = new ItemBindingDescription()
            {
                DisplayMemberPath = "Name"
            };
            this.AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items")
                .AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, listItemBinding, true)
                .AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand", BindingMode.TwoWay)
                .AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay)
                .AddBinding("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems", BindingMode.TwoWay)
                .AddBinding("FinishButton", BindableProperties.CommandProperty, "FinishCommand");
        }
    }
}
