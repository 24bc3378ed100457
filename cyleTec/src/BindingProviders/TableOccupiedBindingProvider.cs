/*
 * Binds the occupied-table detail view, with the same summary labels and currency-formatted total
 * as the pay-in-store view. It also adds a check-out button. Paid state drives what is shown:
 * IsPaid shows PaidLabel, and IsNotPaid shows the view-order and print-bill buttons.
 */
using System;
using Intersoft.Fensalix;

namespace cyleTec.BindingProviders
{
    public class TableOccupiedBindingProvider : BindingProvider
    {
        public TableOccupiedBindingProvider()
        {
            var converter = new Converters.CurrencyFormatConverter();
            AddBinding("DateLabel", BindableProperties.TextProperty, "DateLabel");
            AddBinding("TableNameLabel", BindableProperties.TextProperty, "TableNameLabel");
            AddBinding("OrderReferenceLabel", BindableProperties.TextProperty, "OrderReferenceLabel");
            AddBinding("CustomerNameLabel", BindableProperties.TextProperty, "CustomerNameLabel");
            AddBinding("TotalPaxLabel", BindableProperties.TextProperty, "TotalPaxLabel");
            AddBinding("TotalPriceLabel", BindableProperties.TextProperty, new BindingDescription("TotalPriceLabel")
            {
                Converter = converter
            });
            // PaidLabel follows IsPaid while the two buttons below follow IsNotPaid, so if the
            // view model keeps these flags opposite, the label and the buttons never show at the
            // same time.
            AddBinding("PaidLabel", BindableProperties.IsVisibleProperty, "IsPaid");
            AddBinding("ViewOrderButton", BindableProperties.IsVisibleProperty, "IsNotPaid");
            AddBinding("PrintBillButton", BindableProperties.IsVisibleProperty, "IsNotPaid");

            AddBinding("ViewOrderButton", BindableProperties.TextProperty, "ViewOrderText");
            AddBinding("PrintBillButton", BindableProperties.TextProperty, "PrintBillText");
            // CheckOutButton gets text and a command but no visibility binding, unlike the
            // view-order and print-bill buttons.
            AddBinding("CheckOutButton", BindableProperties.TextProperty, "CheckOutText");

            AddBinding("ViewOrderButton", BindableProperties.CommandProperty, "ViewOrderCommand");
            AddBinding("PrintBillButton", BindableProperties.CommandProperty, "PrintBillCommand");
            AddBinding("CheckOutButton", BindableProperties.CommandProperty, "CheckOutCommand");
        }
    }
}
