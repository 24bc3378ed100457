/*
 * Binds the pay-in-store order summary view. It maps its labels to properties of the same names,
 * formats the total price as currency, shows PaidLabel from IsPaid, and gives the view-order and
 * print-bill buttons their captions and commands.
 */
using System;
using Intersoft.Fensalix;

namespace cyleTec.BindingProviders
{
    public class PayInStoreBindingProvider : BindingProvider
    {
        public PayInStoreBindingProvider()
        {
            var converter = new Converters.CurrencyFormatConverter();
            AddBinding("DateLabel", BindableProperties.TextProperty, "DateLabel");
            AddBinding("TableNameLabel", BindableProperties.TextProperty, "TableNameLabel");
            AddBinding("OrderReferenceLabel", BindableProperties.TextProperty, "OrderReferenceLabel");
            AddBinding("CustomerNameLabel", BindableProperties.TextProperty, "CustomerNameLabel");
            AddBinding("TotalPaxLabel", BindableProperties.TextProperty, "TotalPaxLabel");
            // This is the only binding that goes through CurrencyFormatConverter. The other labels
            // show their values as given.
            AddBinding("TotalPriceLabel", BindableProperties.TextProperty, new BindingDescription("TotalPriceLabel")
            {
                Converter = converter
            });
            // PaidLabel binds only its visibility here, and no binding sets its text.
            AddBinding("PaidLabel", BindableProperties.IsVisibleProperty, "IsPaid");

            AddBinding("ViewOrderButton", BindableProperties.TextProperty, "ViewOrderText");
            AddBinding("PrintBillButton", BindableProperties.TextProperty, "PrintBillText");

            AddBinding("ViewOrderButton", BindableProperties.CommandProperty, "ViewOrderCommand");
            AddBinding("PrintBillButton", BindableProperties.CommandProperty, "PrintBillCommand");
        }
    }
}
