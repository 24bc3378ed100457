/*
 * Configures the report list screen. A row template binds each row's values to its labels and each
 * row section's visibility to separate flags. The TableView then takes its rows, template,
 * selection and tap command from the view model. A platform check picks where the report total is
 * shown, so the same TotalRightValue feeds two different footer arrangements.
 */
namespace cyleTec
{
    using System;

    using Intersoft.Fensalix;
    using cyleTec.Converters;

    public class FnbReportBindingProvider : ReportBindingProviderBase
    {
        public FnbReportBindingProvider()
            : base()
        {
            CurrencyFormatConverter currencyFormatConverter = new CurrencyFormatConverter();

            var itemTemplate = new ItemBindingDescription();
            // Visibility flags go through AddViewModelBinding, while the values beside them use
            // AddBinding. FnbReportItemDetailBindingProvider reads the same flags as Sender.*
            // paths and the same values as Item.* paths.
            itemTemplate.AddViewModelBinding("DimensionLayout", BindableProperties.IsVisibleProperty, "DimensionVisible");

            itemTemplate.AddViewModelBinding("BasePriceLayout", BindableProperties.IsVisibleProperty, "BasePriceVisible");
            itemTemplate.AddBinding("BasePriceValueLabel", BindableProperties.TextProperty, "BasePrice");

            itemTemplate.AddViewModelBinding("QuantitySoldLayout", BindableProperties.IsVisibleProperty, "QuantitySoldVisible");
            itemTemplate.AddBinding("QuantitySoldValueLabel", BindableProperties.TextProperty, "QuantitySold");

            itemTemplate.AddViewModelBinding("ShapeLayout", BindableProperties.IsVisibleProperty, "ShapeVisible");
            itemTemplate.AddBinding("ShapeValueLabel", BindableProperties.TextProperty, "Shape");

            itemTemplate.AddViewModelBinding("SeatLayout", BindableProperties.IsVisibleProperty, "SeatVisible");
            itemTemplate.AddBinding("SeatValueLabel", BindableProperties.TextProperty, "Seat");

            itemTemplate.AddViewModelBinding("OrderTypeLayout", BindableProperties.IsVisibleProperty, "OrderTypeVisible");
            itemTemplate.AddBinding("OrderTypeValueLabel", BindableProperties.TextProperty, "OrderType");

            itemTemplate.AddViewModelBinding("TableLayout", BindableProperties.IsVisibleProperty, "TableVisible");
            itemTemplate.AddBinding("TableValueLabel", BindableProperties.TextProperty, "Table");

            itemTemplate.AddViewModelBinding("PeopleServedLayout", BindableProperties.IsVisibleProperty, "PeopleServedVisible");
            itemTemplate.AddBinding("PeopleServedValueLabel", BindableProperties.TextProperty, "PeopleServed");

            itemTemplate.AddBinding("TitleLabel", BindableProperties.TextProperty, "Title");
            itemTemplate.AddBinding("RightValueLabel", BindableProperties.TextProperty, new BindingDescription("RightAmount"));
            // RightLabel's caption comes through AddViewModelBinding, unlike the RightValueLabel
            // amount bound just above it.
            itemTemplate.AddViewModelBinding("RightLabel", BindableProperties.TextProperty, "RightText");

            this.AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            // Attaches the row template built above as the TableView's item template.
            this.AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, itemTemplate, true);
            // Selection is TwoWay, so a row picked in the view is written back to SelectedItem.
            this.AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            this.AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand");

            // The context is fetched only to decide, below, where TotalRightValue is displayed.
            IApplicationContext context = this.GetService<IApplicationService>().GetContext();

            // A null context or null Platform falls through to the else branch, so an unknown
            // platform gets the non-iOS binding.
            if (context != null && context.Platform != null &&
                context.Platform.OperatingSystem == OSKind.iOS)
            {
                // On iOS the left and centre footer layouts and the right footer caption are bound
                // to the constant false, which leaves only the formatted total in the footer.
                this.AddBinding("LeftFooterLayout", BindableProperties.IsVisibleProperty, false, true);

                this.AddBinding("CenterFooterLayout", BindableProperties.IsVisibleProperty, false, true);

                this.AddBinding("RightFooterLabel", BindableProperties.IsVisibleProperty, false, true);
                // The {0:n0} format drops decimals and adds group separators. For example, 1234.6
                // shows as 1,235 under an English culture.
                this.AddBinding("RightFooterValueLabel", BindableProperties.TextProperty, new BindingDescription("TotalRightValue") { StringFormat = "{0:n0}" });
            }
            else
            {
                // On any other platform, the total goes to RightValueLabel with no converter or
                // format string.
                this.AddBinding("RightValueLabel", BindableProperties.TextProperty, new BindingDescription("TotalRightValue"));
            }
            
        }
    }
}
