/*
 * Binds the controls of one report row's detail view, using the same control names as the order
 * sales row template. Visibility flags are read from paths under Sender and displayed values from
 * paths under Item, so the bound context must expose both. Money fields go through one shared
 * currency converter, and counts use the N0 format. The class derives from BindingProvider
 * directly and has no platform check, so the same bindings apply on every operating system.
 */
using Intersoft.Fensalix;
using cyleTec.Converters;
using System;

namespace cyleTec
{
    public class OrderSalesReportItemDetailBindingProvider : BindingProvider
    {
        public OrderSalesReportItemDetailBindingProvider()
        {
            // One converter instance is reused by every currency field below.
            var currencyConverter  = new CurrencyFormatConverter();

            #region Sales Desktop

            // Each Sender path names the same flag that the order sales row template binds through
            // AddViewModelBinding, so the detail view and the row show or hide the same
            // dimensions.
            AddBinding("DimensionLayout", BindableProperties.IsVisibleProperty, "Sender.DimensionVisible");
            AddBinding("ChannelLayout", BindableProperties.IsVisibleProperty, "Sender.ChannelVisible");
            AddBinding("OutletLayout", BindableProperties.IsVisibleProperty, "Sender.OutletVisible");
            AddBinding("RegisterLayout", BindableProperties.IsVisibleProperty, "Sender.RegisterVisible");
            AddBinding("PaymentStatusLayout", BindableProperties.IsVisibleProperty, "Sender.PaymentStatusVisible");
            AddBinding("UserLayout", BindableProperties.IsVisibleProperty, "Sender.UserVisible");
            AddBinding("FulfillmentStatusLayout", BindableProperties.IsVisibleProperty, "Sender.FulfillmentStatusVisible");
            AddBinding("StatusLayout", BindableProperties.IsVisibleProperty, "Sender.StatusVisible");
            AddBinding("CustomerNameLayout", BindableProperties.IsVisibleProperty, "Sender.CustomerNameVisible");
            AddBinding("CustomerCityLayout", BindableProperties.IsVisibleProperty, "Sender.CustomerCityVisible");
            AddBinding("CustomerCountryLayout", BindableProperties.IsVisibleProperty, "Sender.CustomerCountryVisible");
            AddBinding("CustomerStateLayout", BindableProperties.IsVisibleProperty, "Sender.CustomerStateVisible");

            // Dimension values are plain text with no converter or format.
            AddBinding("ChannelValueLabel", BindableProperties.TextProperty, "Item.Channel");
            AddBinding("OutletValueLabel", BindableProperties.TextProperty, "Item.Outlet");
            AddBinding("RegisterValueLabel", BindableProperties.TextProperty, "Item.Register");
            AddBinding("PaymentStatusValueLabel", BindableProperties.TextProperty, "Item.PaymentStatus");
            AddBinding("UserValueLabel", BindableProperties.TextProperty, "Item.User");
            AddBinding("FulfillmentStatusValueLabel", BindableProperties.TextProperty, "Item.FulfillmentStatus");
            AddBinding("StatusValueLabel", BindableProperties.TextProperty, "Item.Status");
            AddBinding("CustomerNameValueLabel", BindableProperties.TextProperty, "Item.CustomerName");
            AddBinding("CustomerCityValueLabel", BindableProperties.TextProperty, "Item.CustomerCity");
            AddBinding("CustomerCountryValueLabel", BindableProperties.TextProperty, "Item.CustomerCountry");
            AddBinding("CustomerStateValueLabel", BindableProperties.TextProperty, "Item.CustomerState");

            AddBinding("TitleLabel", BindableProperties.TextProperty, "Item.Title");
            AddBinding("RightValueLabel", BindableProperties.TextProperty, new BindingDescription("Item.GrossSales") { Converter = currencyConverter });
            // Orders is a count: N0 adds digit grouping and drops decimals, so 2500 shows as 2,500
            // under an en-US culture.
            AddBinding("OrderValueLabel", BindableProperties.TextProperty, new BindingDescription("Item.Orders") { StringFormat = "{0:N0}" });

            // All amounts from here down use the currency converter except two. ItemQuantities is
            // shown without conversion, and Customer is a count formatted with N0 like Orders.
            AddBinding("TotalSalesValueLabel", BindableProperties.TextProperty, new BindingDescription("Item.TotalSales") { Converter = currencyConverter });
            AddBinding("PromotionValueLabel", BindableProperties.TextProperty, new BindingDescription("Item.Promotion") {Converter = currencyConverter });
            AddBinding("DiscountValueLabel", BindableProperties.TextProperty, new BindingDescription("Item.Discount") { Converter = currencyConverter });
            AddBinding("RefundValueLabel", BindableProperties.TextProperty, new BindingDescription("Item.Refunds") { Converter = currencyConverter });
            AddBinding("NetSalesValueLabel", BindableProperties.TextProperty, new BindingDescription("Item.NetSales") { Converter = currencyConverter });
            AddBinding("AdditionalChargesValueLabel", BindableProperties.TextProperty, new BindingDescription("Item.AdditionalCharges") { Converter = currencyConverter });
            AddBinding("TaxesValueLabel", BindableProperties.TextProperty, new BindingDescription("Item.Taxes") { Converter = currencyConverter });
            AddBinding("ItemQuantitiesValueLabel", BindableProperties.TextProperty, new BindingDescription("Item.ItemQuantities"));
            AddBinding("ShippingValueLabel", BindableProperties.TextProperty, new BindingDescription("Item.Shipping") { Converter = currencyConverter });
            AddBinding("RoundingValueLabel", BindableProperties.TextProperty, new BindingDescription("Item.Rounding") { Converter = currencyConverter });
            AddBinding("CustomerValueLabel", BindableProperties.TextProperty, new BindingDescription("Item.Customer") { StringFormat = "{0:N0}" });
            #endregion
        }
    }
}
