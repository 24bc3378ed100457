/*
 * Binds the product name, description and price labels to view-model paths. Name and price come
 * from the nested OrderDetail object.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.UI;

using cyleTec.Converters;

namespace cyleTec
{
  public class InventoryBindingProvider : BindingProvider
  {
    public InventoryBindingProvider()
    {
      var itemBindingDescription = new ItemBindingDescription
      {
        DisplayMemberPath = "Name",
        ImageMemberPath = "ImageSource",
        ImagePlaceholder = "item_placeholder.png"
      };

      var itemLabelStyleConverter = new PriceBeforeLabelStyleConverter();
      var currencyFormatConverter = new CurrencyFormatConverter();

      AddBinding("ProductName", BindableProperties.TextProperty, "OrderDetail.ProductGenericName");
      AddBinding("ProductDescription", BindableProperties.TextProperty, "Description");
      // Only the price passes through a converter; the name and description bind their raw values.
      AddBinding("ProductPrice", BindableProperties.TextProperty, new BindingDescription("OrderDetail.BasePrice") { Converter = currencyFormatConverter });
    }
  }
}
