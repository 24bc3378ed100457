/*
 * Binds a two-column promotion list, with Left as the main text and Right as the detail, selection
 * synced both ways, and a label showing the promo title.
 */
using Intersoft.Fensalix;
using cyleTec.Resources;
using Intersoft.Fensalix.Services.Barcode;

namespace cyleTec
{
    public class PromoPaymentBindingProvider : BindingProvider
    {
        public PromoPaymentBindingProvider()
        {
            // TableView Layout
            var itemTemplate = new ItemBindingDescription
            {
                DisplayMemberPath = "Left",
                DetailMemberPath = "Right",
            };

            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, itemTemplate, true);
            // SelectedCommand is given TwoWay mode here, whereas most of the other lists in this
            // code bind it with the default mode.
            AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems", BindingMode.TwoWay);

            // Promo Layout
            AddBinding("DescriptionLabel", BindableProperties.TextProperty, "PromoTitle");
        }
    }
}
