/*
 * Wires a register report page to its view model: a table of rows and a transaction total. Each
 * row is described by an ItemBindingDescription that toggles optional blocks from view-model
 * flags, fills labels from the row's properties and formats amounts with one shared
 * CurrencyFormatConverter. The table takes its items, two-way selection and selection command from
 * the view model. On iOS the footer's left and center layouts and its right caption are hidden,
 * and only the total appears, in RightFooterValueLabel. On other platforms, or when the context or
 * platform is null, the total goes to RightValueLabel instead.
 */
using cyleTec.Converters;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Practices;

namespace cyleTec
{
    public class RegisterReportBindingProvider : ReportBindingProviderBase
    {
        public RegisterReportBindingProvider()
        {
            // Reused for the row's RightAmount and Expected values and for the TotalTransaction
            // total.
            CurrencyFormatConverter currencyFormatConverter = new CurrencyFormatConverter();
            ItemBindingDescription itemBindingDescription = new ItemBindingDescription();

            // Visibility flags come from the view model via AddViewModelBinding; the register item
            // detail provider reads the same names under "Sender.".
            itemBindingDescription.AddViewModelBinding("DimensionLayout", BindableProperties.IsVisibleProperty, "DimensionVisible");
            itemBindingDescription.AddViewModelBinding("TypeLayout", BindableProperties.IsVisibleProperty, "TypeVisible");
            itemBindingDescription.AddViewModelBinding("ShiftDateLayout", BindableProperties.IsVisibleProperty, "ShiftDateVisible");
            itemBindingDescription.AddViewModelBinding("TransactionDateLayout", BindableProperties.IsVisibleProperty, "TransactionDateVisible");
            itemBindingDescription.AddViewModelBinding("OpenDateLayout", BindableProperties.IsVisibleProperty, "OpenDateVisible");
            itemBindingDescription.AddViewModelBinding("CloseDateLayout", BindableProperties.IsVisibleProperty, "CloseDateVisible");
            itemBindingDescription.AddViewModelBinding("ExpectedLayout", BindableProperties.IsVisibleProperty, "ExpectedVisible");
            itemBindingDescription.AddViewModelBinding("PaymentMethodLayout", BindableProperties.IsVisibleProperty, "PaymentMethodVisible");
            itemBindingDescription.AddViewModelBinding("OutletLayout", BindableProperties.IsVisibleProperty, "OutletVisible");
            itemBindingDescription.AddViewModelBinding("RegisterLayout", BindableProperties.IsVisibleProperty, "RegisterVisible");

            itemBindingDescription.AddBinding("OutletValueLabel", BindableProperties.TextProperty, "Outlet");
            itemBindingDescription.AddBinding("RegisterValueLabel", BindableProperties.TextProperty, "Register");
            itemBindingDescription.AddBinding("PaymentMethodValueLabel", BindableProperties.TextProperty, "PaymentMethod");
            itemBindingDescription.AddBinding("TitleLabel", BindableProperties.TextProperty, "Title");
            itemBindingDescription.AddBinding("RightValueLabel", BindableProperties.TextProperty, new BindingDescription("RightAmount") { Converter = currencyFormatConverter });

            itemBindingDescription.AddBinding("TypeValueLabel", BindableProperties.TextProperty, "Type");
            itemBindingDescription.AddBinding("ShiftDateValueLabel", BindableProperties.TextProperty, "ShiftDate");
            itemBindingDescription.AddBinding("TransactionDateValueLabel", BindableProperties.TextProperty, "TransactionDate");
            itemBindingDescription.AddBinding("OpenDateValueLabel", BindableProperties.TextProperty, "OpenDate");
            itemBindingDescription.AddBinding("CloseDateValueLabel", BindableProperties.TextProperty, "CloseDate");
            itemBindingDescription.AddBinding("ExpectedValueLabel", BindableProperties.TextProperty, new BindingDescription("Expected") { Converter = currencyFormatConverter });

            // RightLabel's text is a view-model binding, so its caption comes from RightText on
            // the view model rather than from each row.
            itemBindingDescription.AddViewModelBinding("RightLabel", BindableProperties.TextProperty, "RightText");

            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, itemBindingDescription, true);
            // Two-way, so selection flows from the table to SelectedItem and back.
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand");

            // A null context or null Platform makes this check false and sends control to the
            // non-iOS binding below.
            var context = GetService<IApplicationService>().GetContext();
            if (context != null && context.Platform != null && context.Platform.OperatingSystem == OSKind.iOS)
            {
                // Visibility is bound to the value false rather than to a view-model path, so
                // these footer parts stay hidden on iOS.
                AddBinding("LeftFooterLayout", BindableProperties.IsVisibleProperty, false, true);
                AddBinding("CenterFooterLayout", BindableProperties.IsVisibleProperty, false, true);
                AddBinding("RightFooterLabel", BindableProperties.IsVisibleProperty, false, true);

                AddBinding("RightFooterValueLabel", BindableProperties.TextProperty, new BindingDescription("TotalTransaction") { Converter = currencyFormatConverter });
                // Without this return, the non-iOS binding below would also be registered on iOS.
                return;
            }
            // Bound on the provider, not on the item template, so it is separate from the row's
            // RightValueLabel binding to RightAmount even though the element name is the same.
            AddBinding("RightValueLabel", BindableProperties.TextProperty, new BindingDescription("TotalTransaction") { Converter = currencyFormatConverter });
        }
    }

}
