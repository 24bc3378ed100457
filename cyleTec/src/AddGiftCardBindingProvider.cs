/*
 * Binds a table of gift cards. Rows come from Items and show Code with Balance as the detail text,
 * and the chosen row stays in step with SelectedItem in both directions.
 */
using Intersoft.Fensalix;

namespace cyleTec
{
    public class AddGiftCardBindingProvider : BindingProvider
    {
        public AddGiftCardBindingProvider()
        {
            var itemTemplateBinding = new ItemBindingDescription
            {
                DisplayMemberPath = "Code",
                DetailMemberPath = "Balance"
            };

            base.AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            base.AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, itemTemplateBinding, true);
            base.AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
        }
    }
}
