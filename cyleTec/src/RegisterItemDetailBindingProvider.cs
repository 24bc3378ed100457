/*
 * Binds one register report row to a detail view. Layout visibility comes from flags at the
 * "Sender." path and values from the row at the "Item." path, matching the row template of the
 * register report provider. RightAmount and Expected pass through a shared
 * CurrencyFormatConverter, and the right-hand caption is read from Sender.RightText rather than
 * from the row.
 */
using cyleTec.Converters;
using Intersoft.Fensalix;

namespace cyleTec
{
    public class RegisterItemDetailBindingProvider: BindingProvider
    {
        public RegisterItemDetailBindingProvider()
        {
            CurrencyFormatConverter currencyFormatConverter = new CurrencyFormatConverter();
            ItemBindingDescription itemBindingDescription = new ItemBindingDescription();

            // Ten visibility flags, one per optional block, each matching a flag the register
            // report binds in its row template.
            AddBinding("DimensionLayout", BindableProperties.IsVisibleProperty, "Sender.DimensionVisible");
            AddBinding("TypeLayout", BindableProperties.IsVisibleProperty, "Sender.TypeVisible");
            AddBinding("ShiftDateLayout", BindableProperties.IsVisibleProperty, "Sender.ShiftDateVisible");
            AddBinding("TransactionDateLayout", BindableProperties.IsVisibleProperty, "Sender.TransactionDateVisible");
            AddBinding("OpenDateLayout", BindableProperties.IsVisibleProperty, "Sender.OpenDateVisible");
            AddBinding("CloseDateLayout", BindableProperties.IsVisibleProperty, "Sender.CloseDateVisible");
            AddBinding("ExpectedLayout", BindableProperties.IsVisibleProperty, "Sender.ExpectedVisible");
            AddBinding("PaymentMethodLayout", BindableProperties.IsVisibleProperty, "Sender.PaymentMethodVisible");
            AddBinding("OutletLayout", BindableProperties.IsVisibleProperty, "Sender.OutletVisible");
            AddBinding("RegisterLayout", BindableProperties.IsVisibleProperty, "Sender.RegisterVisible");

            AddBinding("OutletValueLabel", BindableProperties.TextProperty, "Item.Outlet");
            AddBinding("RegisterValueLabel", BindableProperties.TextProperty, "Item.Register");
            AddBinding("PaymentMethodValueLabel", BindableProperties.TextProperty, "Item.PaymentMethod");
            AddBinding("TitleLabel", BindableProperties.TextProperty, "Item.Title");
            // Only RightAmount and Expected are currency-formatted; the type and the dates below
            // bind with no converter or format.
            AddBinding("RightValueLabel", BindableProperties.TextProperty, new BindingDescription("Item.RightAmount") { Converter = currencyFormatConverter });

            AddBinding("TypeValueLabel", BindableProperties.TextProperty, "Item.Type");
            AddBinding("ShiftDateValueLabel", BindableProperties.TextProperty, "Item.ShiftDate");
            AddBinding("TransactionDateValueLabel", BindableProperties.TextProperty, "Item.TransactionDate");
            AddBinding("OpenDateValueLabel", BindableProperties.TextProperty, "Item.OpenDate");
            AddBinding("CloseDateValueLabel", BindableProperties.TextProperty, "Item.CloseDate");
            AddBinding("ExpectedValueLabel", BindableProperties.TextProperty, new BindingDescription("Item.Expected") { Converter = currencyFormatConverter });
            // The caption comes from Sender, not Item, just as the report's row template binds
            // RightLabel as a view-model binding.
            AddBinding("RightLabel", BindableProperties.TextProperty, "Sender.RightText");
        }
    }

}
