/*
 * Base bindings for report screens: a chart and a grid each shown by its own flag, filter and
 * view-switch buttons, and labels for the chosen report type, date and channel. Which bindings are
 * added depends on the platform read from the application context at construction.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.UI.DataVisualization;

namespace cyleTec
{
    public class ReportBindingProviderBase : BindingProvider
    {
        public ReportBindingProviderBase()
        {
            // The context may be null; the check below then skips the Android-only binding.
            var context = GetService<IApplicationService>().GetContext();

            // show/hide real table view and pivot table view
            if (context != null && context.Platform != null &&
                context.Platform.OperatingSystem == OSKind.Android)
                AddBinding("TableView", BindableProperties.IsVisibleProperty, "GridVisible");

            AddBinding("TableView", BindableProperties.CommandProperty, "SelectedCommand");
            AddBinding("ChartLayout", BindableProperties.IsVisibleProperty, "ChartVisible");
            AddBinding("GridLayout", BindableProperties.IsVisibleProperty, "GridVisible");
            // The chart binds two-way and updates on each property change, so changes made by the
            // chart view flow back to the view model as they happen.
            AddBinding("ChartView", ChartProperties.ChartProperty, new BindingDescription("Chart", BindingMode.TwoWay, UpdateSourceTrigger.PropertyChanged));

            AddBinding("DateFilterButton", BindableProperties.CommandProperty, "DateFilterCommand");
            AddBinding("ChannelFilterButton", BindableProperties.CommandProperty, "ChannelFilterCommand");
            AddBinding("ReportTypeButton", BindableProperties.CommandProperty, "ReportTypeCommand");
            AddBinding("DimensionButton", BindableProperties.CommandProperty, "DimensionCommand");
            AddBinding("MetricButton", BindableProperties.CommandProperty, "MetricCommand");
            AddBinding("ViewButton", BindableProperties.CommandProperty, "ChangeViewCommand");
            AddBinding("SaveReportButton", BindableProperties.CommandProperty, "SaveReportCommand");

            AddBinding("ReportTypeValueLabel", BindableProperties.TextProperty, "ReportTypeText");
            AddBinding("DateFilterValueLabel", BindableProperties.TextProperty, "DateFilterText");
            AddBinding("ChannelFilterValueLabel", BindableProperties.TextProperty, "ChannelFilterText");
        }
    }
}
