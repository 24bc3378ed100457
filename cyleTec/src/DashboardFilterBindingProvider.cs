/*
 * Binds a filter list whose rows display each item itself, with selection synced both ways, plus
 * clear, cancel and finish buttons.
 */
using Intersoft.Fensalix;

namespace cyleTec
{
    public class DashboardFilterBindingProvider : BindingProvider
    {
        public DashboardFilterBindingProvider()
        {
            // bind tableview layout
            var tableItemTemplate = new ItemBindingDescription
            {
                DisplayMemberPath = ".",
            };

            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            // DisplayMemberPath "." makes each row show the item object itself rather than one of
            // its properties.
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, tableItemTemplate, true);
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems", BindingMode.TwoWay);

            AddBinding("ClearButton", BindableProperties.CommandProperty, "ClearCommand");
            AddBinding("CancelButton", BindableProperties.CommandProperty, "CancelCommand");
            // The finish button runs OkCommand; the view name and the command name differ.
            AddBinding("FinishButton", BindableProperties.CommandProperty, "OkCommand");
        }
    }
}
