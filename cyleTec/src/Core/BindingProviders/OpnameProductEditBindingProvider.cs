/*
 * Binds the edit screen for one counted product. Every item path goes through the view model's
 * Item, so that object must be set before the values show.
 */
using Intersoft.Fensalix;

namespace cyleTec.Core.BindingProviders
{

    public class OpnameProductEditBindingProvider : BindingProvider
    {
        public OpnameProductEditBindingProvider()
        {
            this.AddBinding("ProductName", BindableProperties.TextProperty, "Item.ProductName");
            // Counted stock appears twice, read-only here and editable in the CountedStock field
            // below, both bound to Item.CountedStock.
            this.AddBinding("QuantityTextView", BindableProperties.TextProperty, "Item.CountedStock");

            this.AddBinding("WastedStock", BindableProperties.TextProperty, "Item.WastedStock", BindingMode.TwoWay);
            this.AddBinding("CountedStock", BindableProperties.TextProperty, "Item.CountedStock", BindingMode.TwoWay);
            // Expected stock is bound one way from Item.TotalStock, so this screen shows it but
            // cannot change it.
            this.AddBinding("ExpectedStock", BindableProperties.TextProperty, "Item.TotalStock");
            this.AddBinding("Notes", BindableProperties.TextProperty, "Item.Notes", BindingMode.TwoWay);
            this.AddBinding("IconImageView", BindableProperties.ImageSourceProperty, "Item.ProductImage");
            this.AddBinding("CheckButton", BindableProperties.CommandProperty, "UpdateButton");
            // The warning and checklist icons show or hide according to boolean flags on the item.
            this.AddBinding("IconWarning", BindableProperties.IsVisibleProperty, "Item.Warning");
            this.AddBinding("IconChecklis", BindableProperties.IsVisibleProperty, "Item.Checklis");
            this.AddBinding("TitleBar", BindableProperties.TextProperty, "Title");

        }
    }
}
