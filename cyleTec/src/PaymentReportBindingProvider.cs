/*
 * Configures the bindings of a payment report screen. In the row template, optional detail layouts
 * are shown or hidden by flags bound through AddViewModelBinding. Their labels show the row's
 * status, type, card type, outlet, register, user and customer fields, the transaction count and
 * the money amounts. The table takes its rows, two-way selection and selection command from the
 * view model. Totals go into three captioned footer slots on iOS and into named total labels on
 * other platforms.
 */
using System;
using Intersoft.Fensalix;

namespace cyleTec
{
	public class PaymentReportBindingProvider : ReportBindingProviderBase
	{
		public PaymentReportBindingProvider()
		{
			// Shared by every money binding below, in the row template and in the totals;
			// transaction counts never pass through it.
			Converters.CurrencyFormatConverter convCurrency = new Converters.CurrencyFormatConverter();
			ItemBindingDescription idesc = new ItemBindingDescription();
			// DimensionLayout and DynamicLayout only get visibility flags; no value label inside
			// them is bound here.
			idesc.AddViewModelBinding("DimensionLayout", BindableProperties.IsVisibleProperty, "DimensionVisible");
			idesc.AddViewModelBinding("DynamicLayout", BindableProperties.IsVisibleProperty, "DynamicVisible");
			idesc.AddViewModelBinding("CardTypeLayout", BindableProperties.IsVisibleProperty, "CardTypeVisible");
			idesc.AddViewModelBinding("TypeLayout", BindableProperties.IsVisibleProperty, "TypeVisible");
			idesc.AddViewModelBinding("OutletLayout", BindableProperties.IsVisibleProperty, "OutletVisible");
			idesc.AddViewModelBinding("RegisterLayout", BindableProperties.IsVisibleProperty, "RegisterVisible");
			idesc.AddViewModelBinding("UserLayout", BindableProperties.IsVisibleProperty, "UserVisible");
			idesc.AddViewModelBinding("CustomerNameLayout", BindableProperties.IsVisibleProperty, "CustomerNameVisible");
			idesc.AddViewModelBinding("CustomerCityLayout", BindableProperties.IsVisibleProperty, "CustomerCityVisible");
			idesc.AddViewModelBinding("CustomerCountryLayout", BindableProperties.IsVisibleProperty, "CustomerCountryVisible");
			idesc.AddViewModelBinding("CustomerStateLayout", BindableProperties.IsVisibleProperty, "CustomerStateVisible");
			idesc.AddViewModelBinding("StatusLayout", BindableProperties.IsVisibleProperty, "StatusVisible");
			idesc.AddBinding("StatusValueLabel", BindableProperties.TextProperty, "Status");
			idesc.AddBinding("TypeValueLabel", BindableProperties.TextProperty, "Type");
			idesc.AddBinding("CardTypeValueLabel", BindableProperties.TextProperty, "CardType");
			idesc.AddBinding("OutletValueLabel", BindableProperties.TextProperty, "Outlet");
			idesc.AddBinding("RegisterValueLabel", BindableProperties.TextProperty, "Register");
			idesc.AddBinding("UserValueLabel", BindableProperties.TextProperty, "User");
			idesc.AddBinding("CustomerNameValueLabel", BindableProperties.TextProperty, "CustomerName");
			idesc.AddBinding("CustomerCityValueLabel", BindableProperties.TextProperty, "CustomerCity");
			idesc.AddBinding("CustomerCountryValueLabel", BindableProperties.TextProperty, "CustomerCountry");
			idesc.AddBinding("CustomerStateValueLabel", BindableProperties.TextProperty, "CustomerState");
			idesc.AddBinding("TitleLabel", BindableProperties.TextProperty, "Title");
			// The payment amount fills the right-hand value of each row. The
			// RefundAmountValueLabel bound two lines down belongs to the row template, apart from
			// the page-level binding of the same name further down.
			idesc.AddBinding("RightValueLabel", BindableProperties.TextProperty, new BindingDescription("PaymentAmount") { Converter = convCurrency });
			idesc.AddBinding("TransactionValueLabel", BindableProperties.TextProperty, "Transactions");
			idesc.AddBinding("RefundAmountValueLabel", BindableProperties.TextProperty, new BindingDescription("RefundAmount") { Converter = convCurrency });

			// The table is wired the same way as in the inventory report: Items as rows, the
			// template above, two-way SelectedItem and SelectedCommand.
			this.AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
			this.AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, idesc, true);
			this.AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
			this.AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand");

			var ctx = GetService<IApplicationService>().GetContext();
			// A missing context or platform fails this test, so that case gets the non-iOS total
			// labels.
			if (ctx != null && ctx.Platform != null && ctx.Platform.OperatingSystem == OSKind.iOS)
			{
				// The footer captions are fixed English texts, passed with the trailing true used
				// here for constant values.
				this.AddBinding("LeftFooterLabel", BindableProperties.TextProperty, "TRANSACTIONS", true);
				this.AddBinding("CenterFooterLabel", BindableProperties.TextProperty, "REFUND AMOUNT", true);
				this.AddBinding("RightFooterLabel", BindableProperties.TextProperty, "PAYMENT AMOUNT", true);

				// On iOS the transaction total is shown unformatted, as in the other branch;
				// changing one does not change the other.
				this.AddBinding("LeftFooterValueLabel", BindableProperties.TextProperty, "TotalTransaction");
				// Both footer amounts read RefundAmount and PaymentAmount from the screen's
				// binding context, the same names the rows use, and both go through the currency
				// converter.
				this.AddBinding("CenterFooterValueLabel", BindableProperties.TextProperty, new BindingDescription("RefundAmount") { Converter = convCurrency });
				this.AddBinding("RightFooterValueLabel", BindableProperties.TextProperty, new BindingDescription("PaymentAmount") { Converter = convCurrency });
			}
			else
			{
				// TotalTransactionValueLabel gets the unformatted count here.
				// RefundAmountValueLabel and TotalRefundAmountValueLabel are both bound to
				// RefundAmount with the same converter, so they show the same text.
				this.AddBinding("TotalTransactionValueLabel", BindableProperties.TextProperty, "TotalTransaction");
				this.AddBinding("RefundAmountValueLabel", BindableProperties.TextProperty, new BindingDescription("RefundAmount") { Converter = convCurrency });
				this.AddBinding("PaymentAmountValueLabel", BindableProperties.TextProperty, new BindingDescription("PaymentAmount") { Converter = convCurrency });
				this.AddBinding("TotalRefundAmountValueLabel", BindableProperties.TextProperty, new BindingDescription("RefundAmount") { Converter = convCurrency });
			}
		}
	}
}
