/*
 * Declares binding maps that tie named elements of two report screens and one item detail screen
 * to view-model properties, all registered once inside each constructor. The two report providers
 * first build a row template for the table's rows, then bind the table's items source, that
 * template, its selection and its selected command. They finish by asking the application service
 * for the running platform and choosing between two sets of footer bindings, one for iOS and one
 * for everything else. The detail provider repeats the tax row's element names against paths on
 * Sender and Item.
 */
using System;
using Intersoft.Fensalix;
using cyleTec;
using cyleTec.Converters;
namespace cyleTec
{
    /// <summary>
    /// Provides bindings for View of <see cref="T:Intersoft.Fensalix.IVisual"/> type "TaxReport".
    /// </summary>
	public class TaxReportBindingProvider : ReportBindingProviderBase
	{
        /// <summary>
        /// All bindings are registered here. Nothing else in this class changes them later, so this
        /// constructor is the only place to add or remove an element mapping.
        /// </summary>
        public TaxReportBindingProvider()
        {
            // One converter instance is shared by every currency-formatted binding in this
            // constructor: the row's TotalTaxes value and the footer's Total on either platform
            // branch.
            var currencyFormatConverter = new cyleTec.Converters.CurrencyFormatConverter();
            // Describes the bindings each table row gets. Its element names are plain strings and
            // must match the element names in the row layout for a binding to reach anything.
            ItemBindingDescription ibdDataItemTemplate = new ItemBindingDescription();
            // The seven column visibility flags go through AddViewModelBinding, while the row
            // values below go through AddBinding. The detail provider mirrors this split with
            // Sender paths for flags and Item paths for values.
            ibdDataItemTemplate.AddViewModelBinding("DimensionLayout", BindableProperties.IsVisibleProperty, "DimensionVisible");
            ibdDataItemTemplate.AddViewModelBinding("DayLayout", BindableProperties.IsVisibleProperty, "DayVisible");
            ibdDataItemTemplate.AddViewModelBinding("YearLayout", BindableProperties.IsVisibleProperty, "YearVisible");
            ibdDataItemTemplate.AddViewModelBinding("MonthLayout", BindableProperties.IsVisibleProperty, "MonthVisible");
            ibdDataItemTemplate.AddViewModelBinding("HourLayout", BindableProperties.IsVisibleProperty, "HourVisible");
            ibdDataItemTemplate.AddViewModelBinding("RegionLayout", BindableProperties.IsVisibleProperty, "RegionVisible");
            ibdDataItemTemplate.AddViewModelBinding("ChannelLayout", BindableProperties.IsVisibleProperty, "ChannelVisible");
            // One value label per column, bound without conversion. The path names match the flag
            // names above minus the Visible suffix, except Dimension, which has a flag but no
            // value label.
            ibdDataItemTemplate.AddBinding("DayValueLabel", BindableProperties.TextProperty, "Day");
            ibdDataItemTemplate.AddBinding("YearValueLabel", BindableProperties.TextProperty, "Year");
            ibdDataItemTemplate.AddBinding("MonthValueLabel", BindableProperties.TextProperty, "Month");
            ibdDataItemTemplate.AddBinding("HourValueLabel", BindableProperties.TextProperty, "Hour");
            ibdDataItemTemplate.AddBinding("RegionValueLabel", BindableProperties.TextProperty, "Region");
            ibdDataItemTemplate.AddBinding("ChannelValueLabel", BindableProperties.TextProperty, "Channel");
            ibdDataItemTemplate.AddBinding("TitleLabel", BindableProperties.TextProperty, "Title");
            // Only TotalTaxes passes through the currency converter. Tax is bound as a plain path,
            // and Rate gets a BindingDescription with no converter set.
            ibdDataItemTemplate.AddBinding("RightValueLabel", BindableProperties.TextProperty, new BindingDescription("TotalTaxes") { Converter = currencyFormatConverter });
            ibdDataItemTemplate.AddBinding("TaxValueLabel", BindableProperties.TextProperty, "Tax");
            ibdDataItemTemplate.AddBinding("RateValueLabel", BindableProperties.TextProperty, new BindingDescription("Rate"));
            // Table bindings: the row source, the row template built above, selection and the
            // command. The report provider for transactions registers the same four in the same
            // way.
            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
		  	AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, ibdDataItemTemplate, true);
            // TwoWay lets a row chosen in the table be written back to SelectedItem, and a
            // SelectedItem set on the view model be reflected in the table.
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
		  	AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand");
            // The context and its Platform are both null-checked in the next line, so a missing
            // context or platform makes isMobile false and the else branch is taken.
            IApplicationContext context = GetService<IApplicationService>().GetContext();
            // True only when the operating system is iOS. Any other OSKind value gets the
            // non-mobile footer bindings.
            bool isMobile = context != null && context.Platform != null && context.Platform.OperatingSystem == OSKind.iOS;
            if (isMobile)
            {
                // On iOS the left and center footer layouts and the right caption are hidden by
                // the constant false. Only RightFooterValueLabel stays in use, showing the grand
                // total.
                AddBinding("LeftFooterLayout", BindableProperties.IsVisibleProperty, false, true);
                AddBinding("CenterFooterLayout", BindableProperties.IsVisibleProperty, false, true);
                AddBinding("RightFooterLabel", BindableProperties.IsVisibleProperty, false, true);
                // The footer shows Total, not the per-row TotalTaxes, formatted by the shared
                // converter.
                AddBinding("RightFooterValueLabel", BindableProperties.TextProperty, new BindingDescription("Total") { Converter = currencyFormatConverter });
            }
            else
            {
                // Outside iOS the total goes to a separate label instead, and the iOS footer
                // elements are given no bindings at all here.
                AddBinding("TotalTaxesValueLabel", BindableProperties.TextProperty, new BindingDescription("Total") { Converter = currencyFormatConverter });
            }
        }
	}

    /// <summary>
    /// Provides bindings for View of <see cref="T:Intersoft.Fensalix.IVisual"/> type "TaxReportItemDetail".
    /// </summary>
	public class TaxReportItemDetailBindingProvider : BindingProvider
	{
        /// <summary>
        /// Derives from BindingProvider rather than ReportBindingProviderBase and registers no
        /// table, selection or footer bindings. It only maps one item's fields and the column
        /// flags.
        /// </summary>
        public TaxReportItemDetailBindingProvider()
        {
            // A separate converter instance from the one in the report provider, used only for
            // Item.TotalTaxes.
            var currencyFormatConverter = new cyleTec.Converters.CurrencyFormatConverter();
            // Sender paths reach the same seven visibility flags the tax row template binds, with
            // the same element names. The detail screen's layouts therefore follow the same flags
            // as the report's columns.
            AddBinding("DimensionLayout", BindableProperties.IsVisibleProperty, "Sender.DimensionVisible");
            AddBinding("DayLayout", BindableProperties.IsVisibleProperty, "Sender.DayVisible");
            AddBinding("YearLayout", BindableProperties.IsVisibleProperty, "Sender.YearVisible");
            AddBinding("MonthLayout", BindableProperties.IsVisibleProperty, "Sender.MonthVisible");
            AddBinding("HourLayout", BindableProperties.IsVisibleProperty, "Sender.HourVisible");
            AddBinding("RegionLayout", BindableProperties.IsVisibleProperty, "Sender.RegionVisible");
            AddBinding("ChannelLayout", BindableProperties.IsVisibleProperty, "Sender.ChannelVisible");
            // These mirror the tax row template's value bindings one for one, with an Item prefix.
            // A field added to either list has no counterpart in the other unless it is added
            // there too.
            AddBinding("DayValueLabel", BindableProperties.TextProperty, "Item.Day");
            AddBinding("YearValueLabel", BindableProperties.TextProperty, "Item.Year");
            AddBinding("MonthValueLabel", BindableProperties.TextProperty, "Item.Month");
            AddBinding("HourValueLabel", BindableProperties.TextProperty, "Item.Hour");
            AddBinding("RegionValueLabel", BindableProperties.TextProperty, "Item.Region");
            AddBinding("ChannelValueLabel", BindableProperties.TextProperty, "Item.Channel");
            AddBinding("TitleLabel", BindableProperties.TextProperty, "Item.Title");
            // As in the row template, only TotalTaxes is currency-formatted. Item.Tax is a plain
            // path, and Item.Rate has no converter.
            AddBinding("RightValueLabel", BindableProperties.TextProperty, new BindingDescription("Item.TotalTaxes") { Converter = currencyFormatConverter });
            AddBinding("TaxValueLabel", BindableProperties.TextProperty, "Item.Tax");
            AddBinding("RateValueLabel", BindableProperties.TextProperty, new BindingDescription("Item.Rate"));
        }
	}

    /// <summary>
    /// Provides bindings for View of <see cref="T:Intersoft.Fensalix.IVisual"/> type "TransactionReport".
    /// </summary>
    public class TransactionReportBindingProvider : ReportBindingProviderBase
    {
        /// <summary>
        /// Same construction order as the tax report provider: converter, row template, table
        /// bindings, then platform-dependent footer. This one has far more columns and a footer
        /// with three totals.
        /// </summary>
        public TransactionReportBindingProvider()
        {
            var currencyFormatConverter = new cyleTec.Converters.CurrencyFormatConverter();
            ItemBindingDescription ibdDataItemTemplate = new ItemBindingDescription();
            // Metric and Dimension get visibility flags but no value label in this template.
            ibdDataItemTemplate.AddViewModelBinding("MetricLayout", BindableProperties.IsVisibleProperty, "MetricVisible");
            ibdDataItemTemplate.AddViewModelBinding("DimensionLayout", BindableProperties.IsVisibleProperty, "DimensionVisible");
            ibdDataItemTemplate.AddViewModelBinding("ChannelLayout", BindableProperties.IsVisibleProperty, "ChannelVisible");
            ibdDataItemTemplate.AddViewModelBinding("OutletLayout", BindableProperties.IsVisibleProperty, "OutletVisible");
            ibdDataItemTemplate.AddViewModelBinding("RegisterLayout", BindableProperties.IsVisibleProperty, "RegisterVisible");
            ibdDataItemTemplate.AddViewModelBinding("UserLayout", BindableProperties.IsVisibleProperty, "UserVisible");
            ibdDataItemTemplate.AddViewModelBinding("CustomerCityLayout", BindableProperties.IsVisibleProperty, "CustomerCityVisible");
            ibdDataItemTemplate.AddViewModelBinding("CustomerCountryLayout", BindableProperties.IsVisibleProperty, "CustomerCountryVisible");
            ibdDataItemTemplate.AddViewModelBinding("CustomerStateLayout", BindableProperties.IsVisibleProperty, "CustomerStateVisible");
            // Value labels for the seven flagged columns just above, bound without conversion.
            ibdDataItemTemplate.AddBinding("ChannelValueLabel", BindableProperties.TextProperty, "Channel");
            ibdDataItemTemplate.AddBinding("OutletValueLabel", BindableProperties.TextProperty, "Outlet");
            ibdDataItemTemplate.AddBinding("RegisterValueLabel", BindableProperties.TextProperty, "Register");
            ibdDataItemTemplate.AddBinding("UserValueLabel", BindableProperties.TextProperty, "User");
            ibdDataItemTemplate.AddBinding("CustomerCityValueLabel", BindableProperties.TextProperty, "CustomerCity");
            ibdDataItemTemplate.AddBinding("CustomerCountryValueLabel", BindableProperties.TextProperty, "CustomerCountry");
            ibdDataItemTemplate.AddBinding("CustomerStateValueLabel", BindableProperties.TextProperty, "CustomerState");
            // From here each column is registered as an adjacent pair: its layout's visibility
            // flag, then its value label.
            ibdDataItemTemplate.AddViewModelBinding("TransactionDateHourLayout", BindableProperties.IsVisibleProperty, "TransactionDateHourVisible");
            ibdDataItemTemplate.AddBinding("TransactionDateHourValueLabel", BindableProperties.TextProperty, "TransactionDateHour");
            ibdDataItemTemplate.AddViewModelBinding("CollectionLayout", BindableProperties.IsVisibleProperty, "CollectionVisible");
            ibdDataItemTemplate.AddBinding("CollectionValueLabel", BindableProperties.TextProperty, "Collection");
            ibdDataItemTemplate.AddViewModelBinding("TagLayout", BindableProperties.IsVisibleProperty, "TagVisible");
            ibdDataItemTemplate.AddBinding("TagValueLabel", BindableProperties.TextProperty, "Tag");
            ibdDataItemTemplate.AddViewModelBinding("PaymentMethodLayout", BindableProperties.IsVisibleProperty, "PaymentMethodVisible");
            ibdDataItemTemplate.AddBinding("PaymentMethodValueLabel", BindableProperties.TextProperty, "PaymentMethod");
            ibdDataItemTemplate.AddViewModelBinding("TotalItemsLayout", BindableProperties.IsVisibleProperty, "TotalItemsVisible");
            ibdDataItemTemplate.AddBinding("TotalItemsValueLabel", BindableProperties.TextProperty, "TotalItems");
            ibdDataItemTemplate.AddViewModelBinding("ProductTypeLayout", BindableProperties.IsVisibleProperty, "ProductTypeVisible");
            ibdDataItemTemplate.AddBinding("ProductTypeValueLabel", BindableProperties.TextProperty, "ProductType");
            ibdDataItemTemplate.AddViewModelBinding("VariantSkuLayout", BindableProperties.IsVisibleProperty, "VariantSkuVisible");
            ibdDataItemTemplate.AddBinding("VariantSkuValueLabel", BindableProperties.TextProperty, "VariantSKU");
            ibdDataItemTemplate.AddViewModelBinding("VariantTitleLayout", BindableProperties.IsVisibleProperty, "VariantTitleVisible");
            ibdDataItemTemplate.AddBinding("VariantTitleValueLabel", BindableProperties.TextProperty, "VariantTitle");
            ibdDataItemTemplate.AddViewModelBinding("PriceLayout", BindableProperties.IsVisibleProperty, "PriceVisible");
            ibdDataItemTemplate.AddBinding("PriceValueLabel", BindableProperties.TextProperty, "Price");
            ibdDataItemTemplate.AddViewModelBinding("VendorLayout", BindableProperties.IsVisibleProperty, "VendorVisible");
            ibdDataItemTemplate.AddBinding("VendorValueLabel", BindableProperties.TextProperty, "Vendor");
            ibdDataItemTemplate.AddViewModelBinding("TypeLayout", BindableProperties.IsVisibleProperty, "TypeVisible");
            ibdDataItemTemplate.AddBinding("TypeValueLabel", BindableProperties.TextProperty, "Type");
            ibdDataItemTemplate.AddViewModelBinding("TransactionDateLayout", BindableProperties.IsVisibleProperty, "TransactionDateVisible");
            ibdDataItemTemplate.AddBinding("TransactionDateValueLabel", BindableProperties.TextProperty, "TransactionDate");
            ibdDataItemTemplate.AddViewModelBinding("CustomerNameLayout", BindableProperties.IsVisibleProperty, "CustomerNameVisible");
            ibdDataItemTemplate.AddBinding("CustomerNameValueLabel", BindableProperties.TextProperty, "CustomerName");
            ibdDataItemTemplate.AddViewModelBinding("OrderAmountLayout", BindableProperties.IsVisibleProperty, "OrderAmountVisible");
            // Inside rows, the amount columns (OrderAmount, TransactionAmount, PaidAmount,
            // RefundAmount, Price, BasePrice) are bound without a converter. The currency
            // converter is applied only to RightAmount and the footer totals.
            ibdDataItemTemplate.AddBinding("OrderAmountValueLabel", BindableProperties.TextProperty, "OrderAmount");
            ibdDataItemTemplate.AddViewModelBinding("TransactionsLayout", BindableProperties.IsVisibleProperty, "TransactionsVisible");
            ibdDataItemTemplate.AddBinding("TransactionsValueLabel", BindableProperties.TextProperty, "Transactions");
            ibdDataItemTemplate.AddViewModelBinding("TransactionAmountLayout", BindableProperties.IsVisibleProperty, "TransactionAmountVisible");
            ibdDataItemTemplate.AddBinding("TransactionAmountValueLabel", BindableProperties.TextProperty, "TransactionAmount");
            ibdDataItemTemplate.AddViewModelBinding("PaidAmountLayout", BindableProperties.IsVisibleProperty, "PaidAmountVisible");
            ibdDataItemTemplate.AddBinding("PaidAmountValueLabel", BindableProperties.TextProperty, "PaidAmount");
            ibdDataItemTemplate.AddViewModelBinding("RefundAmountLayout", BindableProperties.IsVisibleProperty, "RefundAmountVisible");
            ibdDataItemTemplate.AddBinding("RefundAmountValueLabel", BindableProperties.TextProperty, "RefundAmount");
            ibdDataItemTemplate.AddViewModelBinding("ProductTitleLayout", BindableProperties.IsVisibleProperty, "ProductTitleVisible");
            ibdDataItemTemplate.AddBinding("ProductTitleValueLabel", BindableProperties.TextProperty, "ProductTitle");
            ibdDataItemTemplate.AddViewModelBinding("OrderStatusLayout", BindableProperties.IsVisibleProperty, "OrderStatusVisible");
            ibdDataItemTemplate.AddBinding("OrderStatusValueLabel", BindableProperties.TextProperty, "OrderStatus");
            ibdDataItemTemplate.AddViewModelBinding("FulfillmentStatusLayout", BindableProperties.IsVisibleProperty, "FulfillmentStatusVisible");
            ibdDataItemTemplate.AddBinding("FulfillmentStatusValueLabel", BindableProperties.TextProperty, "FulfillmentStatus");
            ibdDataItemTemplate.AddViewModelBinding("BasePriceLayout", BindableProperties.IsVisibleProperty, "BasePriceVisible");
            ibdDataItemTemplate.AddBinding("BasePriceValueLabel", BindableProperties.TextProperty, "BasePrice");
            ibdDataItemTemplate.AddViewModelBinding("StatusLayout", BindableProperties.IsVisibleProperty, "StatusVisible");
            ibdDataItemTemplate.AddBinding("StatusValueLabel", BindableProperties.TextProperty, "Status");
            // Every row also carries a title, a caption taken from RightText, and RightAmount
            // formatted by the shared converter, whichever columns are visible.
            ibdDataItemTemplate.AddBinding("TitleLabel", BindableProperties.TextProperty, "Title");
            ibdDataItemTemplate.AddBinding("RightLabel", BindableProperties.TextProperty, new BindingDescription("RightText"));
            ibdDataItemTemplate.AddBinding("RightValueLabel", BindableProperties.TextProperty, new BindingDescription("RightAmount") { Converter = currencyFormatConverter });
            // Identical table wiring to the tax report: the row source, the template, two-way
            // selection and the command.
            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, ibdDataItemTemplate, true);
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand");
            // The same iOS test as the tax report. A null context or platform selects the non-iOS
            // footer.
            IApplicationContext context = GetService<IApplicationService>().GetContext();
            bool isMobile = context != null && context.Platform != null && context.Platform.OperatingSystem == OSKind.iOS;
            if (isMobile)
            {
                // On iOS the whole footer bar follows FooterVisible. Its three captions are fixed
                // strings, passed with the same trailing true used for the constant false values
                // in the tax report.
                AddBinding("FooterBarView", BindableProperties.IsVisibleProperty, "FooterVisible");
                AddBinding("LeftFooterLabel", BindableProperties.TextProperty, "ORDER AMOUNT", true);
                AddBinding("CenterFooterLabel", BindableProperties.TextProperty, "TRANSACTIONS", true);
                AddBinding("RightFooterLabel", BindableProperties.TextProperty, "TRANSACTIONS AMOUNT", true);
                // The transaction count is bound raw, while both amounts pass through the currency
                // converter. For example, the center slot shows TotalTransaction and the right
                // slot shows TotalTransactionAmount as currency.
                AddBinding("CenterFooterValueLabel", BindableProperties.TextProperty, "TotalTransaction");
                AddBinding("RightFooterValueLabel", BindableProperties.TextProperty, new BindingDescription("TotalTransactionAmount") { Converter = currencyFormatConverter });
                AddBinding("LeftFooterValueLabel", BindableProperties.TextProperty, new BindingDescription("TotalOrderAmount") { Converter = currencyFormatConverter });
            }
            else
            {
                // Outside iOS, ReportFooterLayout follows FooterVisible. The totals bind to labels
                // that share names with row template elements, but these bindings are registered
                // on the provider, not on the template.
                AddBinding("ReportFooterLayout", BindableProperties.IsVisibleProperty, "FooterVisible");
                AddBinding("TransactionsValueLabel", BindableProperties.TextProperty, "TotalTransaction");
                AddBinding("TransactionAmountValueLabel", BindableProperties.TextProperty, new BindingDescription("TotalTransactionAmount") { Converter = currencyFormatConverter });
                AddBinding("OrderAmountValueLabel", BindableProperties.TextProperty, new BindingDescription("TotalOrderAmount") { Converter = currencyFormatConverter });
                // TotalOrderAmount is bound twice, to OrderAmountValueLabel and
                // TotalOrderAmountValueLabel, both through the same converter.
                AddBinding("TotalOrderAmountValueLabel", BindableProperties.TextProperty, new BindingDescription("TotalOrderAmount") { Converter = currencyFormatConverter });
            }
        }
    }
}
