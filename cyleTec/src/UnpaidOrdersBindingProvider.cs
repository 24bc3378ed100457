/*
 * Binds a table of orders. Rows come from Items and show ReferenceAndCreatedDate with ItemDetails
 * as the detail text. Both SelectedItem and SelectedCommand are bound to the table in TwoWay mode.
 */
using Intersoft.Fensalix;

namespace cyleTec
{
    public class UnpaidOrdersBindingProvider:BindingProvider
    {
        public UnpaidOrdersBindingProvider()
        {
            var itemTemplateBinding = new ItemBindingDescription
                {
                    DisplayMemberPath = "ReferenceAndCreatedDate",
                    DetailMemberPath = "ItemDetails"
                };

            base.AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            base.AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, itemTemplateBinding, true);
            base.AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            // Unlike the other table providers, this one also binds SelectedCommandProperty, to
            // the view model's SelectedCommand.
            base.AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand", BindingMode.TwoWay);
        }
    }
}
