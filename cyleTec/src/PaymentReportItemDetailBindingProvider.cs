/*
 * Binds a single payment detail view rather than a table. Each path starts with Sender, for the
 * visibility flags the row template reads through AddViewModelBinding, or with Item, for the row
 * fields. The binding context must therefore expose both an Item and a Sender carrying those
 * flags. Element names and flags match the payment report row template one for one.
 */
using System;
using Intersoft.Fensalix;

namespace cyleTec
{
	public class PaymentReportItemDetailBindingProvider : BindingProvider
	{
		public PaymentReportItemDetailBindingProvider()
		{
			// The payment and refund amounts are the only values formatted with this converter;
			// the transaction count stays as it comes.
			Converters.CurrencyFormatConverter convCurrency = new Converters.CurrencyFormatConverter();
			ItemBindingDescription idesc = new ItemBindingDescription();
			this.AddBinding("DimensionLayout", BindableProperties.IsVisibleProperty, "Sender.DimensionVisible");
			this.AddBinding("DynamicLayout", BindableProperties.IsVisibleProperty, "Sender.DynamicVisible");
			this.AddBinding("CardTypeLayout", BindableProperties.IsVisibleProperty, "Sender.CardTypeVisible");
			this.AddBinding("TypeLayout", BindableProperties.IsVisibleProperty, "Sender.TypeVisible");
			this.AddBinding("OutletLayout", BindableProperties.IsVisibleProperty, "Sender.OutletVisible");
			this.AddBinding("RegisterLayout", BindableProperties.IsVisibleProperty, "Sender.RegisterVisible");
			this.AddBinding("UserLayout", BindableProperties.IsVisibleProperty, "Sender.UserVisible");
			this.AddBinding("CustomerNameLayout", BindableProperties.IsVisibleProperty, "Sender.CustomerNameVisible");
			this.AddBinding("CustomerCityLayout", BindableProperties.IsVisibleProperty, "Sender.CustomerCityVisible");
			this.AddBinding("CustomerCountryLayout", BindableProperties.IsVisibleProperty, "Sender.CustomerCountryVisible");
			this.AddBinding("CustomerStateLayout", BindableProperties.IsVisibleProperty, "Sender.CustomerStateVisible");
			this.AddBinding("StatusLayout", BindableProperties.IsVisibleProperty, "Sender.StatusVisible");
			// From here the paths switch from Sender to Item. Each value must stay paired with its
			// flag above, as Item.CardType inside the layout shown by Sender.CardTypeVisible.
			this.AddBinding("StatusValueLabel", BindableProperties.TextProperty, "Item.Status");
			this.AddBinding("TypeValueLabel", BindableProperties.TextProperty, "Item.Type");
			this.AddBinding("CardTypeValueLabel", BindableProperties.TextProperty, "Item.CardType");
			this.AddBinding("OutletValueLabel", BindableProperties.TextProperty, "Item.Outlet");
			this.AddBinding("RegisterValueLabel", BindableProperties.TextProperty, "Item.Register");
			this.AddBinding("UserValueLabel", BindableProperties.TextProperty, "Item.User");
			this.AddBinding("CustomerNameValueLabel", BindableProperties.TextProperty, "Item.CustomerName");
			this.AddBinding("CustomerCityValueLabel", BindableProperties.TextProperty, "Item.CustomerCity");
			this.AddBinding("CustomerCountryValueLabel", BindableProperties.TextProperty, "Item.CustomerCountry");
			this.AddBinding("CustomerStateValueLabel", BindableProperties.TextProperty, "Item.CustomerState");
			this.AddBinding("TitleLabel", BindableProperties.TextProperty, "Item.Title");
			// As in the row template, only PaymentAmount and RefundAmount pass through the
			// currency converter.
			this.AddBinding("RightValueLabel", BindableProperties.TextProperty, new BindingDescription("Item.PaymentAmount") { Converter = convCurrency });
			this.AddBinding("TransactionValueLabel", BindableProperties.TextProperty, "Item.Transactions");
			this.AddBinding("RefundAmountValueLabel", BindableProperties.TextProperty, new BindingDescription("Item.RefundAmount") { Converter = convCurrency });
		}
	}
}
