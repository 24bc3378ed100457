/*
 * Wires a product sales report page to its view model: a table of report rows plus a totals footer
 * whose layout depends on the platform. Each row is described by one ItemBindingDescription. It
 * shows or hides optional field layouts from view-model flags and fills value labels from the
 * row's own properties, with gross and net sales passed through one shared
 * CurrencyFormatConverter. The table's items, selection and selection command come from the view
 * model. A platform check at the end decides whether totals go to dedicated footer labels on iOS
 * or to the summary labels used elsewhere.
 */
using cyleTec.Converters;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Practices;

namespace cyleTec
{
    public class ProductSalesReportBindingProvider : ReportBindingProviderBase
    {
        public ProductSalesReportBindingProvider()
        {
            // Created once and reused for every currency binding in this constructor: row gross
            // and net sales, and the footer's gross sales total.
            CurrencyFormatConverter currencyFormatConverter = new CurrencyFormatConverter();
            // Collects the per-row bindings; none of them reaches the table until this description
            // is passed to TableView's item template binding further down.
            ItemBindingDescription itemBindingDescription = new ItemBindingDescription();
            // Visibility of each optional block comes from a view-model flag through
            // AddViewModelBinding, while the matching value label uses AddBinding on the row's
            // property. The flag names largely match those the item detail provider reads under
            // "Sender.", and the row property names match its "Item." paths.
            itemBindingDescription.AddViewModelBinding("MetricLayout", BindableProperties.IsVisibleProperty, "MetricVisible");
            itemBindingDescription.AddViewModelBinding("DimensionLayout", BindableProperties.IsVisibleProperty, "DimensionVisible");
            itemBindingDescription.AddViewModelBinding("ChannelLayout", BindableProperties.IsVisibleProperty, "ChannelVisible");
            itemBindingDescription.AddViewModelBinding("OutletLayout", BindableProperties.IsVisibleProperty, "OutletVisible");
            itemBindingDescription.AddViewModelBinding("RegisterLayout", BindableProperties.IsVisibleProperty, "RegisterVisible");
            itemBindingDescription.AddViewModelBinding("UserLayout", BindableProperties.IsVisibleProperty, "UserVisible");
            itemBindingDescription.AddViewModelBinding("FulfillmentStatusLayout", BindableProperties.IsVisibleProperty, "FulfillmentStatusVisible");
            itemBindingDescription.AddViewModelBinding("CustomerNameLayout", BindableProperties.IsVisibleProperty, "CustomerNameVisible");
            itemBindingDescription.AddViewModelBinding("CustomerCityLayout", BindableProperties.IsVisibleProperty, "CustomerCityVisible");
            itemBindingDescription.AddViewModelBinding("CustomerCountryLayout", BindableProperties.IsVisibleProperty, "CustomerCountryVisible");
            itemBindingDescription.AddViewModelBinding("CustomerStateLayout", BindableProperties.IsVisibleProperty, "CustomerStateVisible");
            itemBindingDescription.AddBinding("ChannelValueLabel", BindableProperties.TextProperty, "Channel");
            itemBindingDescription.AddBinding("OutletValueLabel", BindableProperties.TextProperty, "Outlet");
            itemBindingDescription.AddBinding("RegisterValueLabel", BindableProperties.TextProperty, "Register");
            itemBindingDescription.AddBinding("UserValueLabel", BindableProperties.TextProperty, "User");
            itemBindingDescription.AddBinding("FulfillmentStatusValueLabel", BindableProperties.TextProperty, "FulfillmentStatus");
            itemBindingDescription.AddBinding("CustomerNameValueLabel", BindableProperties.TextProperty, "CustomerName");
            itemBindingDescription.AddBinding("CustomerCityValueLabel", BindableProperties.TextProperty, "CustomerCity");
            itemBindingDescription.AddBinding("CustomerCountryValueLabel", BindableProperties.TextProperty, "CustomerCountry");
            itemBindingDescription.AddBinding("CustomerStateValueLabel", BindableProperties.TextProperty, "CustomerState");
            // From here each optional field is registered as a pair: the layout's visibility from
            // a view-model flag and the label text from the row property with the same base name.
            itemBindingDescription.AddViewModelBinding("OrderTypeLayout", BindableProperties.IsVisibleProperty, "OrderTypeVisible");
            itemBindingDescription.AddBinding("OrderTypeValueLabel", BindableProperties.TextProperty, "OrderType");
            itemBindingDescription.AddViewModelBinding("ProductTypeLayout", BindableProperties.IsVisibleProperty, "ProductTypeVisible");
            itemBindingDescription.AddBinding("ProductTypeValueLabel", BindableProperties.TextProperty, "ProductType");
            itemBindingDescription.AddViewModelBinding("VariantSkuLayout", BindableProperties.IsVisibleProperty, "VariantSkuVisible");
            itemBindingDescription.AddBinding("VariantSkuValueLabel", BindableProperties.TextProperty, "VariantSku");
            itemBindingDescription.AddViewModelBinding("VariantTitleLayout", BindableProperties.IsVisibleProperty, "VariantTitleVisible");
            itemBindingDescription.AddBinding("VariantTitleValueLabel", BindableProperties.TextProperty, "VariantTitle");
            itemBindingDescription.AddViewModelBinding("PriceLayout", BindableProperties.IsVisibleProperty, "PriceVisible");
            itemBindingDescription.AddBinding("PriceValueLabel", BindableProperties.TextProperty, "Price");
            itemBindingDescription.AddViewModelBinding("VendorLayout", BindableProperties.IsVisibleProperty, "VendorVisible");
            itemBindingDescription.AddBinding("VendorValueLabel", BindableProperties.TextProperty, "Vendor");
            // The net sales flag is named NetSalesVisible, not NetVisible, so it does not follow
            // the element's name; the value goes through the shared currency converter.
            itemBindingDescription.AddViewModelBinding("NetLayout", BindableProperties.IsVisibleProperty, "NetSalesVisible");
            itemBindingDescription.AddBinding("NetValueLabel", BindableProperties.TextProperty, new BindingDescription("NetSales") { Converter = currencyFormatConverter });
            itemBindingDescription.AddBinding("TitleLabel", BindableProperties.TextProperty, "Title");
            itemBindingDescription.AddBinding("RightValueLabel", BindableProperties.TextProperty, new BindingDescription("GrossSales") { Converter = currencyFormatConverter });
            itemBindingDescription.AddBinding("OrderValueLabel", BindableProperties.TextProperty, "Orders");
            // Wrapped in a BindingDescription but given no converter or StringFormat, so units
            // sold appear unformatted, unlike the N0-formatted order total in the footer.
            itemBindingDescription.AddBinding("UnitsSoldValueLabel", BindableProperties.TextProperty, new BindingDescription("UnitsSold"));
            itemBindingDescription.AddViewModelBinding("UnitsRefundedLayout", BindableProperties.IsVisibleProperty, "UnitsRefundedVisible");
            itemBindingDescription.AddBinding("UnitsRefundedValueLabel", BindableProperties.TextProperty, "UnitsRefunded");
            itemBindingDescription.AddViewModelBinding("DiscountLayout", BindableProperties.IsVisibleProperty, "DiscountVisible");
            itemBindingDescription.AddBinding("DiscountValueLabel", BindableProperties.TextProperty, "Discount");
            itemBindingDescription.AddViewModelBinding("PromotionLayout", BindableProperties.IsVisibleProperty, "PromotionVisible");
            itemBindingDescription.AddBinding("PromotionValueLabel", BindableProperties.TextProperty, "Promotion");
            itemBindingDescription.AddViewModelBinding("TaxLayout", BindableProperties.IsVisibleProperty, "TaxVisible");
            itemBindingDescription.AddBinding("TaxValueLabel", BindableProperties.TextProperty, "Tax");
            // Rows come from the view model's Items. SelectedItem is two-way, so selection flows
            // from the table to the view model and back, and SelectedCommand is bound from the
            // view-model property of the same name.
            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, itemBindingDescription, true);
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand");

            // A null context or null Platform makes this check false and falls through to the
            // non-iOS bindings below.
            var context = GetService<IApplicationService>().GetContext();
            if (context != null && context.Platform != null && context.Platform.OperatingSystem == OSKind.iOS)
            {
                // On iOS the footer captions are fixed literal strings rather than view-model
                // paths.
                AddBinding("LeftFooterLabel", BindableProperties.TextProperty, "ORDERS", true);
                AddBinding("CenterFooterLabel", BindableProperties.TextProperty, "UNITS SOLD", true);
                AddBinding("RightFooterLabel", BindableProperties.TextProperty, "GROSS SALES", true);

                // "{0:N0}" is a standard .NET numeric format with group separators and no
                // decimals, so 12345 shows as 12,345 in an en-US culture.
                AddBinding("LeftFooterValueLabel", BindableProperties.TextProperty, new BindingDescription("TotalOrder") { StringFormat = "{0:N0}" });
                // UnitSold (singular) is the view-model total, distinct from the per-row UnitsSold
                // property.
                AddBinding("CenterFooterValueLabel", BindableProperties.TextProperty, new BindingDescription("UnitSold"));
                AddBinding("RightFooterValueLabel", BindableProperties.TextProperty, new BindingDescription("TotalGrossSales") { Converter = currencyFormatConverter });
                // Returning here keeps the non-iOS bindings below from also being registered on
                // iOS.
                return;
            }
            // These calls go to the provider itself, not to itemBindingDescription, so they are
            // not part of the row template even though OrderValueLabel and UnitsSoldValueLabel
            // share names with row template elements.
            AddBinding("OrderValueLabel", BindableProperties.TextProperty, new BindingDescription("TotalOrder") { StringFormat = "{0:N0}" });
            AddBinding("UnitsSoldValueLabel", BindableProperties.TextProperty, new BindingDescription("UnitSold"));
            AddBinding("GrossSalesValueLabel", BindableProperties.TextProperty, new BindingDescription("TotalGrossSales") { Converter = currencyFormatConverter });
        }
    }
}
