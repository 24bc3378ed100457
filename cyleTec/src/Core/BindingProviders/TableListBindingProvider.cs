/*
 * Binds a simple table list whose rows show only each item's Name through DisplayMemberPath, with
 * no custom row layout. The selection command, selected item and selected items are all bound
 * two-way to the view model.
 */
using Intersoft.Fensalix;

namespace cyleTec.Core.BindingProviders
{
    public class TableListBindingProvider : BindingProvider
    {
        public TableListBindingProvider()
        {
            var bindingsDescriptor = new ItemBindingDescription() { DisplayMemberPath = "Name" };

            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, bindingsDescriptor, isBindingDescriptor: true);
            AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems", BindingMode.TwoWay);
        }
    }
}
