/*
 * Binds a list of orders with their error messages. Rows come from Items and show OrderId with
 * ErrorMessage as the detail text. The selected row syncs both ways with SelectedItem, and two
 * buttons run SendCommand and SendAllCommand.
 */
using Intersoft.Fensalix;

namespace cyleTec
{
    public class OvoFailedBindingProvider:BindingProvider
    {
        public OvoFailedBindingProvider()
        {
            var itemTemplateBinding = new ItemBindingDescription
                {
                    DisplayMemberPath = "OrderId",
                    DetailMemberPath = "ErrorMessage"
                };

            base.AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            base.AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, itemTemplateBinding, true);
            base.AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            base.AddBinding("SendButton", BindableProperties.CommandProperty, "SendCommand");
            base.AddBinding("SendAllButton", BindableProperties.CommandProperty, "SendAllCommand");
        }
    }
}
