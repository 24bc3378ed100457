/*
 * Declares the bindings for the order sales report page: a row template drawn for each entry of
 * the report's Items list, and page-level bindings for the totals. The template is built first and
 * then attached to TableView together with its source, selection and command bindings. The totals
 * layout is chosen once, when the provider is constructed, from the operating system the
 * application context reports. iOS gets a captioned footer with three summary values, and every
 * other case binds the same three totals into header labels. One currency converter instance
 * serves every money field.
 */
using System;
using Intersoft.Fensalix;
using cyleTec.ViewModels;
using cyleTec.Converters;

namespace cyleTec
{
	public class OrderSalesReportBindingProvider : ReportBindingProviderBase
	{
		public OrderSalesReportBindingProvider()
		{
            // Row template: bindings added here are applied to each item of TableView's Items
            // rather than to the page, once the template is attached below.
            var salesItempTemplate = new ItemBindingDescription();
            // A single converter instance is reused by every currency field in both the rows and
            // the totals.
            var currencyConverter  = new CurrencyFormatConverter();

            #region Sales Desktop


            // Column visibility uses AddViewModelBinding while the values further down use
            // AddBinding. The item detail provider binds these same layouts to paths under Sender
            // and the values to paths under Item, so the two kinds of binding take their data from
            // different sources.
            salesItempTemplate.AddViewModelBinding("DimensionLayout", BindableProperties.IsVisibleProperty, "DimensionVisible");
            salesItempTemplate.AddViewModelBinding("ChannelLayout", BindableProperties.IsVisibleProperty, "ChannelVisible");
            salesItempTemplate.AddViewModelBinding("OutletLayout", BindableProperties.IsVisibleProperty, "OutletVisible");
            salesItempTemplate.AddViewModelBinding("RegisterLayout", BindableProperties.IsVisibleProperty, "RegisterVisible");
            salesItempTemplate.AddViewModelBinding("PaymentStatusLayout", BindableProperties.IsVisibleProperty, "PaymentStatusVisible");
            salesItempTemplate.AddViewModelBinding("UserLayout", BindableProperties.IsVisibleProperty, "UserVisible");
            salesItempTemplate.AddViewModelBinding("FulfillmentStatusLayout", BindableProperties.IsVisibleProperty, "FulfillmentStatusVisible");
            salesItempTemplate.AddViewModelBinding("StatusLayout", BindableProperties.IsVisibleProperty, "StatusVisible");
            salesItempTemplate.AddViewModelBinding("CustomerNameLayout", BindableProperties.IsVisibleProperty, "CustomerNameVisible");
            salesItempTemplate.AddViewModelBinding("CustomerCityLayout", BindableProperties.IsVisibleProperty, "CustomerCityVisible");
            salesItempTemplate.AddViewModelBinding("CustomerCountryLayout", BindableProperties.IsVisibleProperty, "CustomerCountryVisible");
            salesItempTemplate.AddViewModelBinding("CustomerStateLayout", BindableProperties.IsVisibleProperty, "CustomerStateVisible");

            // Dimension values are plain text paths with no converter or format, so each row's
            // value is shown as it is.
            salesItempTemplate.AddBinding("ChannelValueLabel", BindableProperties.TextProperty, "Channel");
            salesItempTemplate.AddBinding("OutletValueLabel", BindableProperties.TextProperty, "Outlet");
            salesItempTemplate.AddBinding("RegisterValueLabel", BindableProperties.TextProperty, "Register");
            salesItempTemplate.AddBinding("PaymentStatusValueLabel", BindableProperties.TextProperty, "PaymentStatus");
            salesItempTemplate.AddBinding("UserValueLabel", BindableProperties.TextProperty, "User");
            salesItempTemplate.AddBinding("FulfillmentStatusValueLabel", BindableProperties.TextProperty, "FulfillmentStatus");
            salesItempTemplate.AddBinding("StatusValueLabel", BindableProperties.TextProperty, "Status");
            salesItempTemplate.AddBinding("CustomerNameValueLabel", BindableProperties.TextProperty, "CustomerName");
            salesItempTemplate.AddBinding("CustomerCityValueLabel", BindableProperties.TextProperty, "CustomerCity");
            salesItempTemplate.AddBinding("CustomerCountryValueLabel", BindableProperties.TextProperty, "CustomerCountry");
            salesItempTemplate.AddBinding("CustomerStateValueLabel", BindableProperties.TextProperty, "CustomerState");

            salesItempTemplate.AddViewModelBinding("PromotionLayout", BindableProperties.IsVisibleProperty, "PromotionVisible");
            salesItempTemplate.AddViewModelBinding("DiscountLayout", BindableProperties.IsVisibleProperty, "DiscountVisible");
            salesItempTemplate.AddViewModelBinding("RefundLayout", BindableProperties.IsVisibleProperty, "RefundVisible");
            salesItempTemplate.AddViewModelBinding("AdditionalChargesLayout", BindableProperties.IsVisibleProperty, "AdditionalChargesVisible");
            salesItempTemplate.AddViewModelBinding("ItemQuantitiesLayout", BindableProperties.IsVisibleProperty, "ItemQuantitiesVisible");
            salesItempTemplate.AddViewModelBinding("TaxesLayout", BindableProperties.IsVisibleProperty, "TaxesVisible");
            salesItempTemplate.AddViewModelBinding("ShippingLayout", BindableProperties.IsVisibleProperty, "ShippingVisible");
            salesItempTemplate.AddViewModelBinding("RoundingLayout", BindableProperties.IsVisibleProperty, "RoundingVisible");
            salesItempTemplate.AddViewModelBinding("CustomerLayout", BindableProperties.IsVisibleProperty, "CustomerVisible");

            salesItempTemplate.AddBinding("TitleLabel", BindableProperties.TextProperty, "Title");
            // Gross sales and every other money field pass the raw number through the shared
            // currency converter to get the label text.
            salesItempTemplate.AddBinding("RightValueLabel", BindableProperties.TextProperty, new BindingDescription("GrossSales") { Converter = currencyConverter });
            salesItempTemplate.AddBinding("OrderValueLabel", BindableProperties.TextProperty, "Orders");
            salesItempTemplate.AddBinding("TotalSalesValueLabel", BindableProperties.TextProperty, new BindingDescription("TotalSales") { Converter = currencyConverter });
            salesItempTemplate.AddBinding("DiscountValueLabel", BindableProperties.TextProperty, new BindingDescription("Discount") { Converter = currencyConverter });
            salesItempTemplate.AddBinding("PromotionValueLabel", BindableProperties.TextProperty, new BindingDescription("Promotion") { Converter = currencyConverter });
            salesItempTemplate.AddBinding("RefundValueLabel", BindableProperties.TextProperty, new BindingDescription("Refunds") { Converter = currencyConverter });
            salesItempTemplate.AddBinding("NetSalesValueLabel", BindableProperties.TextProperty, new BindingDescription("NetSales") { Converter = currencyConverter });
            salesItempTemplate.AddBinding("AdditionalChargesValueLabel", BindableProperties.TextProperty, new BindingDescription("AdditionalCharges") { Converter = currencyConverter });
            salesItempTemplate.AddBinding("TaxesValueLabel", BindableProperties.TextProperty, new BindingDescription("Taxes") { Converter = currencyConverter });
            // Item quantities have neither converter nor format, so the value shows as its default
            // string.
            salesItempTemplate.AddBinding("ItemQuantitiesValueLabel", BindableProperties.TextProperty, new BindingDescription("ItemQuantities"));
            salesItempTemplate.AddBinding("ShippingValueLabel", BindableProperties.TextProperty, new BindingDescription("Shipping") { Converter = currencyConverter });
            salesItempTemplate.AddBinding("RoundingValueLabel", BindableProperties.TextProperty, new BindingDescription("Rounding") { Converter = currencyConverter });
            // Customer is a count, so it uses N0 instead of the currency converter: digit grouping
            // and no decimals, so 1234.6 shows as 1,235 under an en-US culture.
            salesItempTemplate.AddBinding("CustomerValueLabel", BindableProperties.TextProperty, new BindingDescription("Customer") { StringFormat = "{0:N0}" });

            // These four bindings are made against the page view model. Items is the row source
            // the template is applied to, SelectedItem is two-way so a selection in the table is
            // written back, and SelectedCommand is bound alongside it.
            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            // The template object itself is passed as the value, together with the true flag that
            // the literal footer captions below also use.
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, salesItempTemplate, true);
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand");

            #endregion

            #region Sales Mobile

            // The context and its Platform are each checked for null; if either is missing, the
            // else branch runs, so an unknown platform gets the non-iOS layout.
            var applCtx = GetService<IApplicationService>().GetContext();
            if (applCtx != null && applCtx.Platform != null && applCtx.Platform.OperatingSystem == OSKind.iOS)
            {

                // On iOS the captions are fixed strings rather than view model paths, and they are
                // passed with the same true flag as the template.
                AddBinding("LeftFooterLabel", BindableProperties.TextProperty, "ORDERS", true);
                AddBinding("CenterFooterLabel", BindableProperties.TextProperty, "TOTAL SALES", true);
                AddBinding("RightFooterLabel", BindableProperties.TextProperty, "GROSS SALES", true);

                // For example, a TotalOrder of 1500 shows as 1,500 under an en-US culture, while
                // the two money totals go through the shared currency converter.
                AddBinding("LeftFooterValueLabel", BindableProperties.TextProperty, new BindingDescription("TotalOrder") { StringFormat = "{0:N0}" });
                AddBinding("CenterFooterValueLabel", BindableProperties.TextProperty, new BindingDescription("TotalSales") { Converter = currencyConverter });
                AddBinding("RightFooterValueLabel", BindableProperties.TextProperty, new BindingDescription("TotalGrossSales") { Converter = currencyConverter });
            }
            else
            {
                // Outside iOS the totals go to three page-level labels. The first two names also
                // appear in the row template, which binds them per row to Orders and TotalSales.
                AddBinding("OrderValueLabel", BindableProperties.TextProperty, new BindingDescription("TotalOrder") { StringFormat = "{0:N0}" });
                AddBinding("TotalSalesValueLabel", BindableProperties.TextProperty, new BindingDescription("TotalSales") { Converter = currencyConverter });
                AddBinding("GrossSalesValueLabel", BindableProperties.TextProperty, new BindingDescription("TotalGrossSales") { Converter = currencyConverter });
            }
            #endregion
        }
	}
}
