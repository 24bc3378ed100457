/*
 * Maps view elements to view-model members for an acknowledgement list. "TableView" gets its rows
 * from Items, and each row shows OrderId with Status as the detail text. The selection is kept in
 * SelectedItem, and SendAckButton runs SendAckCommand.
 */
using Intersoft.Fensalix;

namespace cyleTec
{
    public class AckBindingProvider:BindingProvider
    {
        public AckBindingProvider()
        {
            var itemTemplateBinding = new ItemBindingDescription
            {
                DisplayMemberPath = "OrderId",
                DetailMemberPath =  "Status"
            };

            base.AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            base.AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, itemTemplateBinding, true);
            // TwoWay means a tap in the table updates SelectedItem, and a view-model change to
            // SelectedItem moves the table's selection.
            base.AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            base.AddBinding("SendAckButton", BindableProperties.CommandProperty, "SendAckCommand");
        }
    }
}
