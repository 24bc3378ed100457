/*
 * Binds a payment type list whose rows need no custom layout. The item descriptor only names the
 * Name and Image members and gives item_placeholder.png as the placeholder image.
 */
using Intersoft.Fensalix;

namespace cyleTec.Core.BindingProviders
{
    public class PaymentTypeListBindingProvider : BindingProvider
    {
        public PaymentTypeListBindingProvider()
        {
            var bindingsDescriptor = new ItemBindingDescription() 
            { 
                DisplayMemberPath = "Name",
                ImageMemberPath = "Image",
                ImagePlaceholder = "item_placeholder.png"
            };

            // Selection command, item and items are all bound two-way here.
            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, bindingsDescriptor, isBindingDescriptor: true);
            AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems", BindingMode.TwoWay);
        }
    }
}
