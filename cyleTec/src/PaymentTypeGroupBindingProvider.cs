/*
 * Binds a payment-type list: TableView takes its rows from Items, routes edit actions and
 * selections to EditActionCommand and SelectedCommand, and mirrors SelectedItem and SelectedItems
 * from the source. No row template is registered here.
 */
using Intersoft.Fensalix;

namespace cyleTec{
    public class PaymentTypeGroupBindingProvider : BindingProvider
    {
        public PaymentTypeGroupBindingProvider()
        {
            AddBinding("TableView",
                            BindableProperties.ItemsSourceProperty,
                            "Items");

            AddBinding("TableView",
                            BindableProperties.EditActionCommandProperty,
                            "EditActionCommand");

            AddBinding("TableView",
                            BindableProperties.SelectedCommandProperty,
                            "SelectedCommand");

            // OneWay carries the selection from the view model into the table only; selections
            // made on the table are not written back through these two bindings.
            AddBinding("TableView",
                            BindableProperties.SelectedItemProperty,
                            "SelectedItem",
                            BindingMode.OneWay);

            AddBinding("TableView",
                            BindableProperties.SelectedItemsProperty,
                            "SelectedItems",
                            BindingMode.OneWay);
        }
    }
}
