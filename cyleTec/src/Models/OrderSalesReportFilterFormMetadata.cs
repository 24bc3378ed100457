/*
 * Describes the report settings form as one section of command rows. Each row shows a text taken
 * from the view model and runs a view model command when activated, so the choices themselves are
 * made by those commands and only summarized here.
 */
using cyleTec.ViewModels;
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Forms;

namespace cyleTec.Models
{
    [Form(Title = "Settings")]
    public class OrderSalesReportFilterFormMetadata
    {

        [Section]
        public static FilterSection Filter;

        /// <summary>
        /// Each row pairs a display text binding with a command binding, and both names must exist
        /// on the view model; the captions are literal text, not caption keys.
        /// </summary>
        public class FilterSection
        {

            [Binding(SourceType = BindingSourceType.ViewModel, Path = "ReportTypeText")]
            [CommandBinding(Path = "ReportTypeCommand", SourceType = BindingSourceType.ViewModel)]
            [Display(Caption = "Report Type")]
            [Editor(EditorType.Command)]
            public static string ReportTypeCommand;

            [Binding(SourceType = BindingSourceType.ViewModel, Path = "ChannelFilterText")]
            [CommandBinding(Path = "ChannelFilterCommand", SourceType = BindingSourceType.ViewModel)]
            [Display(Caption = "Channel")]
            [Editor(EditorType.Command)]
            public static string StatusFilterCommand;

            [Binding(SourceType = BindingSourceType.ViewModel, Path = "DateFilterText")]
            [CommandBinding(Path = "DateFilterCommand", SourceType = BindingSourceType.ViewModel)]
            [Display(Caption = "Date")]
            [Editor(EditorType.Command)]
            public static string DateFilterCommand;

            [Binding(SourceType = BindingSourceType.ViewModel, Path = "MetricsText")]
            [CommandBinding(Path = "MetricFilterCommand", SourceType = BindingSourceType.ViewModel)]
            [Display(Caption = "Metrics")]
            [Editor(EditorType.Command)]
            public static string MetricFilterCommand;

            [Binding(SourceType = BindingSourceType.ViewModel, Path = "DimensionText")]
            [CommandBinding(Path = "DimensionFilterCommand", SourceType = BindingSourceType.ViewModel)]
            [Display(Caption = "Dimensions")]
            [Editor(EditorType.Command)]
            public static string DimensionFilterCommand;
        }
    }
}
