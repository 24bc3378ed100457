/*
 * Binds the fields of a single product sales report row to a detail view. Each value is taken from
 * the row under the "Item." path, and each show/hide flag from the object at the "Sender." path.
 * The element names and flag names mirror the row template in the report provider, so the detail
 * view toggles the same optional fields the list does. Gross and net sales pass through a
 * CurrencyFormatConverter; every other value binds without a converter.
 */
using cyleTec.Converters;
using Intersoft.Fensalix;

namespace cyleTec
{
    public class ProductSalesReportItemDetailBindingProvider : BindingProvider
    {
        public ProductSalesReportItemDetailBindingProvider()
        {
            // A single converter shared by the gross and net sales bindings.
            CurrencyFormatConverter currencyFormatConverter = new CurrencyFormatConverter();
            ItemBindingDescription itemBindingDescription = new ItemBindingDescription();

            // Each optional field pairs a layout whose visibility comes from a "Sender." flag with
            // a value label fed by the matching "Item." property, e.g. Sender.VariantSkuVisible
            // with Item.VariantSku.
            AddBinding("DimensionLayout", BindableProperties.IsVisibleProperty, "Sender.DimensionVisible");

            AddBinding("ProductTypeLayout", BindableProperties.IsVisibleProperty, "Sender.ProductTypeVisible");
            AddBinding("ProductTypeValueLabel", BindableProperties.TextProperty, "Item.ProductType");

            AddBinding("OrderTypeLayout", BindableProperties.IsVisibleProperty, "Sender.OrderTypeVisible");
            AddBinding("OrderTypeValueLabel", BindableProperties.TextProperty, "Item.OrderType");

            AddBinding("VariantSkuLayout", BindableProperties.IsVisibleProperty, "Sender.VariantSkuVisible");
            AddBinding("VariantSkuValueLabel", BindableProperties.TextProperty, "Item.VariantSku");

            AddBinding("VariantTitleLayout", BindableProperties.IsVisibleProperty, "Sender.VariantTitleVisible");
            AddBinding("VariantTitleValueLabel", BindableProperties.TextProperty, "Item.VariantTitle");

            AddBinding("PriceLayout", BindableProperties.IsVisibleProperty, "Sender.PriceVisible");
            AddBinding("PriceValueLabel", BindableProperties.TextProperty, "Item.Price");

            AddBinding("VendorLayout", BindableProperties.IsVisibleProperty, "Sender.VendorVisible");
            AddBinding("VendorValueLabel", BindableProperties.TextProperty, "Item.Vendor");

            // Visibility flags for the outlet, register, user, fulfillment and customer fields are
            // grouped here, and their value labels follow in the next block.
            AddBinding("OutletLayout", BindableProperties.IsVisibleProperty, "Sender.OutletVisible");
            AddBinding("RegisterLayout", BindableProperties.IsVisibleProperty, "Sender.RegisterVisible");
            AddBinding("UserLayout", BindableProperties.IsVisibleProperty, "Sender.UserVisible");
            AddBinding("FulfillmentStatusLayout", BindableProperties.IsVisibleProperty, "Sender.FulfillmentStatusVisible");
            AddBinding("CustomerNameLayout", BindableProperties.IsVisibleProperty, "Sender.CustomerNameVisible");
            AddBinding("CustomerCityLayout", BindableProperties.IsVisibleProperty, "Sender.CustomerCityVisible");
            AddBinding("CustomerCountryLayout", BindableProperties.IsVisibleProperty, "Sender.CustomerCountryVisible");
            AddBinding("CustomerStateLayout", BindableProperties.IsVisibleProperty, "Sender.CustomerStateVisible");

            AddBinding("OutletValueLabel", BindableProperties.TextProperty, "Item.Outlet");
            AddBinding("RegisterValueLabel", BindableProperties.TextProperty, "Item.Register");
            AddBinding("UserValueLabel", BindableProperties.TextProperty, "Item.User");
            AddBinding("FulfillmentStatusValueLabel", BindableProperties.TextProperty, "Item.FulfillmentStatus");
            AddBinding("CustomerNameValueLabel", BindableProperties.TextProperty, "Item.CustomerName");
            AddBinding("CustomerCityValueLabel", BindableProperties.TextProperty, "Item.CustomerCity");
            AddBinding("CustomerCountryValueLabel", BindableProperties.TextProperty, "Item.CustomerCountry");
            AddBinding("CustomerStateValueLabel", BindableProperties.TextProperty, "Item.CustomerState");

            AddBinding("ChannelLayout", BindableProperties.IsVisibleProperty, "Sender.ChannelVisible");
            AddBinding("ChannelValueLabel", BindableProperties.TextProperty, "Item.Channel");

            // TitleLabel and RightValueLabel get no visibility binding here; RightValueLabel shows
            // the row's gross sales through the currency converter.
            AddBinding("TitleLabel", BindableProperties.TextProperty, "Item.Title");
            AddBinding("RightValueLabel", BindableProperties.TextProperty, new BindingDescription("Item.GrossSales") { Converter = currencyFormatConverter });
            // The net sales flag is NetSalesVisible, the same name the report's row template binds
            // for NetLayout.
            AddBinding("NetLayout", BindableProperties.IsVisibleProperty, "Sender.NetSalesVisible");
            AddBinding("NetValueLabel", BindableProperties.TextProperty, new BindingDescription("Item.NetSales") { Converter = currencyFormatConverter });
            AddBinding("OrderValueLabel", BindableProperties.TextProperty, "Item.Orders");
            // Units sold is wrapped in a BindingDescription with no converter, so it appears
            // unformatted, like the plain-path bindings.
            AddBinding("UnitsSoldValueLabel", BindableProperties.TextProperty, new BindingDescription("Item.UnitsSold"));
            AddBinding("UnitsRefundedLayout", BindableProperties.IsVisibleProperty, "Sender.UnitsRefundedVisible");
            AddBinding("UnitsRefundedValueLabel", BindableProperties.TextProperty, "Item.UnitsRefunded");

            // Discount, promotion and tax follow the same flag/value pattern and bind without the
            // currency converter.
            AddBinding("DiscountLayout", BindableProperties.IsVisibleProperty, "Sender.DiscountVisible");
            AddBinding("DiscountValueLabel", BindableProperties.TextProperty, "Item.Discount");
            AddBinding("PromotionLayout", BindableProperties.IsVisibleProperty, "Sender.PromotionVisible");
            AddBinding("PromotionValueLabel", BindableProperties.TextProperty, "Item.Promotion");
            AddBinding("TaxLayout", BindableProperties.IsVisibleProperty, "Sender.TaxVisible");
            AddBinding("TaxValueLabel", BindableProperties.TextProperty, "Item.Tax");
        }
    }
}
