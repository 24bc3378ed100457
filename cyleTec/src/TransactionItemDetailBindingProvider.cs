/*
 * Binding definitions for the transaction item detail view. Every path starts with Sender or Item:
 * Sender paths switch layouts on and off, and Item paths fill value labels from the item's fields.
 * Layouts and labels come in pairs, so a field's row shows only when its Sender flag allows it and
 * then displays the matching Item value. Only the right-hand amount goes through a currency
 * formatter; every other value is bound as it is.
 */
using System;
using System.Collections.ObjectModel;
using Intersoft.Fensalix;
using Intersoft.Fensalix.UI;
using Intersoft.Fensalix.UI.Commands;
using Intersoft.Fensalix.Drawing;
using Intersoft.Fensalix.UI.Controls;
using Intersoft.Fensalix.Mvvm;
using cyleTec.DomainModels.Commerce;
using cyleTec.ViewModels;
using cyleTec.Services;
using cyleTec.HomeViewModels;
using cyleTec.HomeModels;
using cyleTec.Converters;

namespace cyleTec
{
    /// <summary>
    /// Represents a DataTemplate to be used to bind to transaction list items in the Comparative Report View.
    /// </summary>
    public class TransactionItemDetailBindingProvider : BindingProvider
    {
        /// <summary>
        /// The constructor only registers bindings, so the bound object must expose both Sender,
        /// which carries the visibility flags, and Item, which carries the displayed values.
        /// </summary>
        public TransactionItemDetailBindingProvider()
        {
            // This converter is applied only to RightValueLabel at the end of the constructor.
            var converter = new CurrencyFormatConverter();
            var rowBindingDesc = new ItemBindingDescription();
            // These are section-level layouts, and each is visible only while its Sender flag is
            // true.
            AddBinding("DimensionLayout", BindableProperties.IsVisibleProperty, "Sender.DimensionVisible");
            AddBinding("MetricLayout", BindableProperties.IsVisibleProperty, "Sender.MetricVisible");

            AddBinding("DimensionLayout", BindableProperties.IsVisibleProperty, "Sender.DimensionVisible");
            // Each dimension row's layout follows its own Sender flag, in the same order as the
            // value labels bound below.
            AddBinding("ChannelLayout", BindableProperties.IsVisibleProperty, "Sender.ChannelVisible");
            AddBinding("OutletLayout", BindableProperties.IsVisibleProperty, "Sender.OutletVisible");
            AddBinding("RegisterLayout", BindableProperties.IsVisibleProperty, "Sender.RegisterVisible");
            AddBinding("UserLayout", BindableProperties.IsVisibleProperty, "Sender.UserVisible");
            AddBinding("CustomerCityLayout", BindableProperties.IsVisibleProperty, "Sender.CustomerCityVisible");
            AddBinding("CustomerCountryLayout", BindableProperties.IsVisibleProperty, "Sender.CustomerCountryVisible");
            AddBinding("CustomerStateLayout", BindableProperties.IsVisibleProperty, "Sender.CustomerStateVisible");

            // These value labels take the item's field text directly with no converter, so
            // whatever the Item property yields is what is shown.
            AddBinding("ChannelValueLabel", BindableProperties.TextProperty, "Item.Channel");
            AddBinding("OutletValueLabel", BindableProperties.TextProperty, "Item.Outlet");
            AddBinding("RegisterValueLabel", BindableProperties.TextProperty, "Item.Register");
            AddBinding("UserValueLabel", BindableProperties.TextProperty, "Item.User");
            AddBinding("CustomerCityValueLabel", BindableProperties.TextProperty, "Item.CustomerCity");
            AddBinding("CustomerCountryValueLabel", BindableProperties.TextProperty, "Item.CustomerCountry");
            AddBinding("CustomerStateValueLabel", BindableProperties.TextProperty, "Item.CustomerState");

            // From here on, each field is bound as a layout-and-label pair: the layout's
            // visibility comes from Sender and the label's text from the Item property of the same
            // field name.
            AddBinding("TransactionDateHourLayout", BindableProperties.IsVisibleProperty, "Sender.TransactionDateHourVisible");
            AddBinding("TransactionDateHourValueLabel", BindableProperties.TextProperty, "Item.TransactionDateHour");
            AddBinding("CollectionLayout", BindableProperties.IsVisibleProperty, "Sender.CollectionVisible");
            AddBinding("CollectionValueLabel", BindableProperties.TextProperty, "Item.Collection");
            AddBinding("TagLayout", BindableProperties.IsVisibleProperty, "Sender.TagVisible");
            AddBinding("TagValueLabel", BindableProperties.TextProperty, "Item.Tag");

            // Product
            AddBinding("PaymentMethodLayout", BindableProperties.IsVisibleProperty, "Sender.PaymentMethodVisible");
            // This pairs the payment method with its own layout and label, separate from the
            // view names the tag binding above uses.
            AddBinding("PaymentMethodValueLabel", BindableProperties.TextProperty, "Item.PaymentMethod");
            AddBinding("TotalItemsLayout", BindableProperties.IsVisibleProperty, "Sender.TotalItemsVisible");
            AddBinding("TotalItemsValueLabel", BindableProperties.TextProperty, "Item.TotalItems");
            AddBinding("ProductTypeLayout", BindableProperties.IsVisibleProperty, "Sender.ProductTypeVisible");
            AddBinding("ProductTypeValueLabel", BindableProperties.TextProperty, "Item.ProductType");
            AddBinding("VariantSkuLayout", BindableProperties.IsVisibleProperty, "Sender.VariantSkuVisible");
            // The Item path is spelled VariantSKU in capitals, unlike the VariantSku names used
            // for the view and the flag.
            AddBinding("VariantSkuValueLabel", BindableProperties.TextProperty, "Item.VariantSKU");
            AddBinding("VariantTitleLayout", BindableProperties.IsVisibleProperty, "Sender.VariantTitleVisible");
            AddBinding("VariantTitleValueLabel", BindableProperties.TextProperty, "Item.VariantTitle");
            AddBinding("PriceLayout", BindableProperties.IsVisibleProperty, "Sender.PriceVisible");
            // Price, like the other amount fields in this constructor, is bound without the
            // currency converter.
            AddBinding("PriceValueLabel", BindableProperties.TextProperty, "Item.Price");
            AddBinding("VendorLayout", BindableProperties.IsVisibleProperty, "Sender.VendorVisible");
            AddBinding("VendorValueLabel", BindableProperties.TextProperty, "Item.Vendor");
            AddBinding("TypeLayout", BindableProperties.IsVisibleProperty, "Sender.TypeVisible");
            AddBinding("TypeValueLabel", BindableProperties.TextProperty, "Item.Type");

            // Order
            AddBinding("TransactionDateLayout", BindableProperties.IsVisibleProperty, "Sender.TransactionDateVisible");
            // Order, transaction, paid, refund and base price amounts in this group also show raw
            // Item values, not currency-formatted text.
            AddBinding("TransactionDateValueLabel", BindableProperties.TextProperty, "Item.TransactionDate");
            AddBinding("CustomerNameLayout", BindableProperties.IsVisibleProperty, "Sender.CustomerNameVisible");
            AddBinding("CustomerNameValueLabel", BindableProperties.TextProperty, "Item.CustomerName");
            AddBinding("OrderAmountLayout", BindableProperties.IsVisibleProperty, "Sender.OrderAmountVisible");
            AddBinding("OrderAmountValueLabel", BindableProperties.TextProperty, "Item.OrderAmount");
            AddBinding("TransactionsLayout", BindableProperties.IsVisibleProperty, "Sender.TransactionsVisible");
            AddBinding("TransactionsValueLabel", BindableProperties.TextProperty, "Item.Transactions");
            AddBinding("TransactionAmountLayout", BindableProperties.IsVisibleProperty, "Sender.TransactionAmountVisible");
            AddBinding("TransactionAmountValueLabel", BindableProperties.TextProperty, "Item.TransactionAmount");
            AddBinding("PaidAmountLayout", BindableProperties.IsVisibleProperty, "Sender.PaidAmountVisible");
            AddBinding("PaidAmountValueLabel", BindableProperties.TextProperty, "Item.PaidAmount");
            AddBinding("RefundAmountLayout", BindableProperties.IsVisibleProperty, "Sender.RefundAmountVisible");
            AddBinding("RefundAmountValueLabel", BindableProperties.TextProperty, "Item.RefundAmount");
            AddBinding("ProductTitleLayout", BindableProperties.IsVisibleProperty, "Sender.ProductTitleVisible");
            AddBinding("ProductTitleValueLabel", BindableProperties.TextProperty, "Item.ProductTitle");
            AddBinding("OrderStatusLayout", BindableProperties.IsVisibleProperty, "Sender.OrderStatusVisible");
            AddBinding("OrderStatusValueLabel", BindableProperties.TextProperty, "Item.OrderStatus");
            AddBinding("FulfillmentStatusLayout", BindableProperties.IsVisibleProperty, "Sender.FulfillmentStatusVisible");
            AddBinding("FulfillmentStatusValueLabel", BindableProperties.TextProperty, "Item.FulfillmentStatus");
            AddBinding("BasePriceLayout", BindableProperties.IsVisibleProperty, "Sender.BasePriceVisible");
            AddBinding("BasePriceValueLabel", BindableProperties.TextProperty, "Item.BasePrice");
            AddBinding("StatusLayout", BindableProperties.IsVisibleProperty, "Sender.StatusVisible");
            AddBinding("StatusValueLabel", BindableProperties.TextProperty, "Item.Status");

            // The title label has no paired layout flag, so it is bound regardless of any Sender
            // setting.
            AddBinding("TitleLabel", BindableProperties.TextProperty, "Item.Title");

            // Right texts
            AddBinding("RightLabel", BindableProperties.TextProperty, new BindingDescription("Item.RightText") { });
            // Only this label runs through the currency converter created at the start. The right
            // amount therefore shows as currency text, while the RightLabel beside it shows plain
            // text from RightText.
            AddBinding("RightValueLabel", BindableProperties.TextProperty, new BindingDescription("Item.RightAmount") { Converter = converter });
        }
    }
}
