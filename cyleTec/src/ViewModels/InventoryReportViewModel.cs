/*
 * Loads the inventory report from ConnectionRepository and drives a chart, a list, a unit total
 * and a set of bound column flags. LoadDataCore makes two sequential fetches: a dimensionless one
 * that fills ChartItems, then one with the chosen dimensions that fills Data and Items. It then
 * calls UpdateMetrics, UpdateDimension and UpdateChart, in that order, and finally sums the units.
 * Each bool property is a visibility flag that a view can bind to. Each setter raises
 * PropertyChanged only when the value actually changes. Navigated applies the default view before
 * starting a load, and ExecuteSelect opens a detail dialog for a chosen row.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Intersoft.Fensalix;
using cyleTec.DomainModels.Models;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.ViewModels;
using Intersoft.Fensalix.UI.DataVisualization;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// Stock summary and stock history report. The chart uses an unfiltered fetch; the list and the
    /// unit total use the chosen dimensions. For history, an Outlet dimension is always forced.
    /// </summary>
    public class InventoryReportViewModel : ReportViewModelBase<InventoryReportItem>
    {

        #region New Propeties  
        /// <summary>
        /// Sum of UnitInStock over the listed items.
        /// </summary>
        private decimal _totalUnitInStock;

        /// <summary>
        /// Flags for the dimension columns, set only by UpdateDimension from the Dimensions
        /// collection.
        /// </summary>
        private bool _productTypeVisible;
        private bool _variantSkuVisible;
        private bool _variantTitleVisible;
        private bool _priceVisible;
        private bool _vendorVisible;
        private bool _outletVisible;
        private bool _collectionVisible;
        private bool _tagVisible;
        private bool _satuanVisible;

        /// <summary>
        /// Flags for the optional metric columns, set only by UpdateMetrics from the Metrics
        /// collection.
        /// </summary>
        private bool _totalAdjustmentVisible;
        private bool _totalOutOfStockVisible;
        private bool _totalRefundedVisible;
        private bool _totalModifierOrderVisible;
        private bool _grossSaleVisible;


        #region invetoryHistory Report Properties
        /// <summary>
        /// Flags that UpdateMetrics turns on for the inventory history report type and off for
        /// every other type.
        /// </summary>
        private bool _outletsVisible;
        private bool _startStockVisible;
        private bool _totalNewStockVisible;
        /// <summary>
        /// Backs TotalOrderVisible; change notifications use the property name, not this field's
        /// name.
        /// </summary>
        private bool _totalOrdeVisible;
        #endregion
        /// <summary>
        /// Caption for the right-hand column, chosen by UpdateMetrics from the report type.
        /// </summary>
        private string _rightText;

        /// <summary>
        /// Turned on by UpdateDimension only when a dimension's Value is exactly "UnitMeasurement".
        /// </summary>
        public bool SatuanVisible
        {
            get
            {
                return _satuanVisible;
            }
            set
            {
                // Same guard as every setter here: assigning the current value raises no
                // PropertyChanged, so repeated refreshes do not trigger redundant binding updates.
                if (_satuanVisible != value)
                {
                    _satuanVisible = value;
                    OnPropertyChanged("SatuanVisible");
                }
            }
        }
        public bool VariantSkuVisible
        {
            get
            {
                return _variantSkuVisible;
            }
            set
            {
                if (_variantSkuVisible != value)
                {
                    _variantSkuVisible = value;
                    OnPropertyChanged("VariantSkuVisible");
                }
            }
        }
        public bool VariantTitleVisible
        {
            get
            {
                return _variantTitleVisible;
            }
            set
            {
                if (_variantTitleVisible != value)
                {
                    _variantTitleVisible = value;
                    OnPropertyChanged("VariantTitleVisible");
                }
            }
        }
        public bool PriceVisible
        {
            get
            {
                return _priceVisible;
            }
            set
            {
                if (_priceVisible != value)
                {
                    _priceVisible = value;
                    OnPropertyChanged("PriceVisible");
                }
            }
        }
        public bool ProductTypeVisible
        {
            get
            {
                return _productTypeVisible;
            }
            set
            {
                if (_productTypeVisible != value)
                {
                    _productTypeVisible = value;
                    OnPropertyChanged("ProductTypeVisible");
                }
            }
        }
        public bool VendorVisible
        {
            get
            {
                return _vendorVisible;
            }
            set
            {
                if (_vendorVisible != value)
                {
                    _vendorVisible = value;
                    OnPropertyChanged("VendorVisible");
                }
            }
        }

        /// <summary>
        /// Recomputed at the end of each LoadDataCore from Items, the dimensioned fetch, not from
        /// ChartItems.
        /// </summary>
        public decimal TotalUnitInStock
        {
            get
            {
                return _totalUnitInStock;
            }
            set
            {
                if (_totalUnitInStock != value)
                {
                    _totalUnitInStock = value;
                    OnPropertyChanged("TotalUnitInStock");
                }
            }
        }

        public bool OutletVisible
        {
            get
            {
                return _outletVisible;
            }
            set
            {
                if (_outletVisible != value)
                {
                    _outletVisible = value;
                    OnPropertyChanged("OutletVisible");
                }
            }
        }

        public bool CollectionVisible
        {
            get
            {
                return _collectionVisible;
            }
            set
            {
                if (_collectionVisible != value)
                {
                    _collectionVisible = value;
                    OnPropertyChanged("CollectionVisible");
                }
            }
        }

        public bool TagVisible
        {
            get
            {
                return _tagVisible;
            }
            set
            {
                if (_tagVisible != value)
                {
                    _tagVisible = value;
                    OnPropertyChanged("TagVisible");
                }
            }
        }

        public string RightText
        {
            get
            {
                return _rightText;
            }
            set
            {
                // String != compares by value, so setting the same caption again raises no
                // notification.
                if (_rightText != value)
                {
                    _rightText = value;
                    OnPropertyChanged("RightText");
                }
            }
        }

        public bool TotalAdjustmentVisible
        {
            get
            {
                return _totalAdjustmentVisible;
            }
            set
            {
                if (_totalAdjustmentVisible != value)
                {
                    _totalAdjustmentVisible = value;
                    OnPropertyChanged("TotalAdjustmentVisible");
                }
            }
        }

        /// <summary>
        /// Differs from OutletVisible: this flag follows the report type, while OutletVisible
        /// follows an exact "Outlet" dimension in the Dimensions collection. The Outlet that
        /// LoadDataCore forces for history is added only to the query string, not to Dimensions.
        /// </summary>
        public bool OutletsVisible
        {
            get
            {
                return _outletsVisible;
            }
            set
            {
                if (_outletsVisible != value)
                {
                    _outletsVisible = value;
                    OnPropertyChanged("OutletsVisible");
                }
            }
        }

        public bool StartStockVisible
        {
            get
            {
                return _startStockVisible;
            }
            set
            {
                if (_startStockVisible != value)
                {
                    _startStockVisible = value;
                    OnPropertyChanged("StartStockVisible");
                }
            }
        }

        public bool TotalNewStockVisible
        {
            get
            {
                return _totalNewStockVisible;
            }
            set
            {
                if (_totalNewStockVisible != value)
                {
                    _totalNewStockVisible = value;
                    OnPropertyChanged("TotalNewStockVisible");
                }
            }
        }

        public bool TotalOrderVisible
        {
            get
            {
                return _totalOrdeVisible;
            }
            set
            {
                if (_totalOrdeVisible != value)
                {
                    _totalOrdeVisible = value;
                    OnPropertyChanged("TotalOrderVisible");
                }
            }
        }

        /// <summary>
        /// Driven by the "MetricTotalTransferOut" metric in UpdateMetrics.
        /// </summary>
        public bool TotalOutOfStockVisible
        {
            get
            {
                return _totalOutOfStockVisible;
            }
            set
            {
                if (_totalOutOfStockVisible != value)
                {
                    _totalOutOfStockVisible = value;
                    OnPropertyChanged("TotalOutOfStockVisible");
                }
            }
        }

        public bool TotalRefundedVisible
        {
            get
            {
                return _totalRefundedVisible;
            }
            set
            {
                if (_totalRefundedVisible != value)
                {
                    _totalRefundedVisible = value;
                    OnPropertyChanged("TotalRefundedVisible");
                }
            }
        }

        public bool TotalModifierOrderVisible
        {
            get
            {
                return _totalModifierOrderVisible;
            }
            set
            {
                if (_totalModifierOrderVisible != value)
                {
                    _totalModifierOrderVisible = value;
                    OnPropertyChanged("TotalModifierOrderVisible");
                }
            }
        }

        public bool GrossSaleVisible
        {
            get
            {
                return _grossSaleVisible;
            }
            set
            {
                if (_grossSaleVisible != value)
                {
                    _grossSaleVisible = value;
                    OnPropertyChanged("GrossSaleVisible");
                }
            }
        }
        #endregion
        /// <summary>
        /// Create Default Inventory Report Constructor
        /// </summary>
        public InventoryReportViewModel()
        {
            // The report opens on the inventory summary, with units in stock as the chart metric.
            ReportType = ReportTypeDisplay.InventorySummary;
            // UpdateChart plots points only while this Value contains "MetricUnitInStock", so this
            // default is what makes the first chart non-empty.
            ChartMetric = new MetricItem { Name = "Unit in Stock", Value = "MetricUnitInStock" };
            Title = "Inventory Report";
        }

        /// <summary>
        /// Column visibility follows the chosen dimensions. The first five flags match by
        /// substring, so any dimension whose Value contains "Price" shows the price column. The
        /// last four need an exact match.
        /// </summary>
        private void UpdateDimension()
        {
            // When no dimension is chosen, only DimensionVisible is cleared, and the per-column
            // flags keep their previous values.
            if (Dimensions.Any())
            {
                DimensionVisible = true;
                // Contains on a string is ordinal and case-sensitive. A Value of "ProductType"
                // turns this flag on, but "producttype" does not.
                if(Dimensions.Where(o=>o.Value.Contains("Type")).FirstOrDefault() != null)
                {
                    ProductTypeVisible = true;
                }
                else
                {
                    ProductTypeVisible = false;
                }

                // Needs the uppercase "SKU": "VariantSKU" matches, but "VariantSku" does not.
                if(Dimensions.Where( o=>o.Value.Contains("SKU")).FirstOrDefault() != null)
                {
                    VariantSkuVisible = true;
                }
                else
                {
                    VariantSkuVisible = false;
                }

                // Any Value containing "VariantTitle" matches, including a longer name that embeds
                // it.
                if(Dimensions.Where(o=>o.Value.Contains("VariantTitle")).FirstOrDefault() != null)
                {
                    VariantTitleVisible = true;
                }
                else
                {
                    VariantTitleVisible = false;
                }

                if (Dimensions.Where(o => o.Value.Contains("Vendor")).FirstOrDefault() != null)
                {
                    VendorVisible = true;
                }
                else
                {
                    VendorVisible = false;
                }

                if (Dimensions.Where(o => o.Value.Contains("Price")).FirstOrDefault() != null)
                {
                    PriceVisible = true;
                }
                else
                {
                    PriceVisible = false;
                }

                // The remaining four checks are whole-value, case-sensitive comparisons, so
                // "Outlets" or "outlet" leave OutletVisible false.
                if (Dimensions.Where(o => o.Value == "Outlet").FirstOrDefault() != null)
                {
                    OutletVisible = true;
                }
                else
                {
                    OutletVisible = false;
                }

                if (Dimensions.Where(o => o.Value == "Collection").FirstOrDefault() != null)
                {
                    CollectionVisible = true;
                }
                else
                {
                    CollectionVisible = false;
                }
                
                if (Dimensions.Where(o => o.Value == "UnitMeasurement").FirstOrDefault() != null)
                {
                    SatuanVisible = true;
                }
                else
                {
                    SatuanVisible = false;
                }
                
                if (Dimensions.Where(o => o.Value == "Tag").FirstOrDefault() != null)
                {
                    TagVisible = true;
                }
                else
                {
                    TagVisible = false;
                }
                
                
            }
            else
            {
                // DimensionVisible is the only flag written in this branch.
                DimensionVisible = false;
            }
        }

        /// <summary>
        /// Shows history-only columns and the caption per report type, then shows each optional
        /// metric column only if its metric is chosen.
        /// </summary>
        protected override void UpdateMetrics()
        {
            if (ReportType == ReportTypeDisplay.InventoryHistory)
            {
                RightText = "End Stock";
                // MetricVisible is true only for history. The summary report hides it, whatever
                // metrics are chosen.
                MetricVisible = true;
                StartStockVisible = true;
                TotalNewStockVisible = true;
                TotalOrderVisible = true;
                OutletsVisible = true;

            }
            else
            {
                RightText = "Unit In Stock";
                MetricVisible = false;
                StartStockVisible = false;
                TotalNewStockVisible = false;
                TotalOrderVisible = false;
                OutletsVisible = false;
            }
           // When no metric is chosen, the metric column flags keep their previous values and are
           // not reset.
           if (Metrics.Any())
           {
               // Each metric flag uses an exact Value match. A metric chosen but not listed here
               // only affects which of these five flags end up false.
               if (Metrics.Where(o => o.Value == "MetricTotalAdjustment").FirstOrDefault() != null)
               {
                   TotalAdjustmentVisible = true;
               }
               else
               {
                   TotalAdjustmentVisible = false;
               }

               // A "MetricTotalTransferOut" metric drives the out-of-stock column flag.
               if (Metrics.Where(o => o.Value == "MetricTotalTransferOut").FirstOrDefault() != null)
               {
                   TotalOutOfStockVisible = true;
               }
               else
               {
                   TotalOutOfStockVisible = false;
               }

               if (Metrics.Where(o => o.Value == "MetricTotalRefund").FirstOrDefault() != null)
               {
                   TotalRefundedVisible = true;
               }
               else
               {
                   TotalRefundedVisible = false;
               }

               if (Metrics.Where(o => o.Value == "MetricTotalModifierOrder").FirstOrDefault() != null)
               {
                   TotalModifierOrderVisible = true;
               }
               else
               {
                   TotalModifierOrderVisible = false;
               }

               if (Metrics.Where(o => o.Value == "MetricTotalGrossSale").FirstOrDefault() != null)
               {
                   GrossSaleVisible = true;
               }
               else
               {
                   GrossSaleVisible = false;
               }
           }
        }

        #region Chart Methode
        /// <summary>
        /// Builds one series from ChartItems using the units-in-stock metric only; under any other
        /// metric the series stays empty.
        /// </summary>
        protected override void UpdateChart()
        {
            // ChartItems is null until the first LoadDataCore finishes. Until then the chart is
            // left as it was.
            if (ChartItems != null)
            {
                // Only the MaxChartItem items with the most units in stock are kept. For example,
                // 30 items with a limit of 10 become the top 10. ChartItems is replaced, so the
                // trimmed list persists until the next load.
                if (ChartItems.Count > MaxChartItem && ChartMetric.Value.Contains("MetricUnitInStock"))
                {
                    // OrderByDescending is a stable sort, so items with equal UnitInStock keep
                    // their fetched order when the cut at MaxChartItem falls among them.
                    ChartItems = ChartItems.OrderByDescending(o => o.UnitInStock).Take(MaxChartItem).ToList();
                }
             
                // The metric's display name, for example "Unit in Stock" from the constructor,
                // labels the independent axis.
                Chart.IndependentAxis.Title.Text = ChartMetric.Name;
                // Old series are removed first so that a reload does not stack a second series
                // beside the previous one.
                Chart.Series.Clear();
                ObservableCollection<Intersoft.Fensalix.UI.DataVisualization.Series> charSeries = new ObservableCollection<Intersoft.Fensalix.UI.DataVisualization.Series>();
                Intersoft.Fensalix.UI.DataVisualization.Series chartSeries = null;

                // A report type listed in the dictionary gets a bar series only if its SeriesType
                // is "Bar"; any other value leaves chartSeries null. A type not in the dictionary
                // gets columns.
                if (CharDefinitiontDictionary.ContainsKey(ReportType.Value))
                {
                    // The dictionary is keyed by ReportType.Value, the same key passed to the
                    // repository.
                    if (CharDefinitiontDictionary[ReportType.Value].SeriesType == "Bar")
                    {
                        chartSeries = new BarSeries();
                    }
                }
                else
                {
                    chartSeries = new ColumnSeries();
                }
                if (chartSeries != null)
                {
                    // Each point uses the item Title as its label and UnitInStock as its value.
                    // With 3 chart items under the unit metric, the series gets 3 points.
                    chartSeries.Items.Clear();
                    foreach (var m in ChartItems)
                    {
                        // The metric is checked per item, so under another metric the loop runs
                        // but adds nothing.
                        if (ChartMetric != null && ChartMetric.Value.Contains("MetricUnitInStock"))
                        {
                            chartSeries.Items.Add(new DataPoint(m.Title, m.UnitInStock));
                        }
                    }

                   
                }          
                // If chartSeries stayed null, no entry is added to the collection.
                if (chartSeries != null)
                {
                    charSeries.Add(chartSeries);
                }

                // A fresh collection is assigned instead of mutating the old one, and Refresh
                // redraws. When no series was built, the chart is left with no series.
                Chart.Series = charSeries;
                Chart.Refresh();
            }
        }
        #endregion

        /// <summary>
        /// Define the report data
        /// </summary>
        public InventoryReportData Data { get; set; }

        /// <summary>
        /// Filled from the dimensionless fetch and possibly trimmed in place by UpdateChart. It is
        /// reassigned on each load.
        /// </summary>
        public List<InventoryReportItem> ChartItems { get; set; }

        #region Load Data Methods
        /// <summary>
        /// Runs two repository calls one after the other: the chart call must finish before the
        /// list call starts. All derived state is updated only after both have completed.
        /// </summary>
        protected override async Task LoadDataCore()
        {
            // Empty dimensions: one row per title, for the chart only.
            var chartData = await ConnectionRepository.GetInventoryReport(ReportType.Value, ChannelFilter.Value, DateFilter.Value, string.Empty, StartTime, EndTime);
            // ToList makes a separate list, so trimming ChartItems later does not alter
            // chartData.Items.
            ChartItems = chartData.Items.ToList();

            // A string of dimension names joined by ";". It is a local copy, so appending Outlet
            // below does not change Dimensions.
            var dimension = GetDimensions();
            // History is always fetched per outlet. The separator is added only when other
            // dimensions are present: "" becomes "Outlet", and "Tag" becomes "Tag;Outlet".
            // Contains is a substring test, so any dimension name that contains "Outlet" also
            // counts as present.
            if(ReportType == ReportTypeDisplay.InventoryHistory && !dimension.Contains("Outlet"))
            {
                if(string.IsNullOrEmpty(dimension))
                {
                    dimension += "Outlet";
                }
                else
                {
                    dimension += ";Outlet";
                }
            }

            var data = await ConnectionRepository.GetInventoryReport(ReportType.Value, ChannelFilter.Value, DateFilter.Value, dimension, StartTime, EndTime);
            // The full response is kept in Data; Items holds only its rows, as a new list.
            Data = data;
            // Items must be replaced before the updates below, because the unit total is summed
            // from it.
            Items = data.Items.ToList();
            // UpdateMetrics sets RightText and the history flags before the columns and the chart
            // are refreshed.
            UpdateMetrics();
            // Runs after UpdateMetrics. The two touch separate flags, so the only ordering need is
            // that RightText is set before the chart and list refresh.
            UpdateDimension();
            UpdateChart();
            // Accumulates UnitInStock as a decimal. Empty Items leaves it at 0, so the total shows
            // 0 rather than keeping the previous load's value.
            decimal stockPrice;
            stockPrice = 0;
            // Example: 4, 0 and 6 units give a total of 10.
            foreach (InventoryReportItem m in Items)
            {
                stockPrice += m.UnitInStock;
            }
            // Assigned once after the loop, so bindings see a single change instead of one per
            // row.
            TotalUnitInStock = stockPrice;
        }

        /// <summary>
        /// async void: the default view is applied before the first load, and LoadData is not
        /// awaited.
        /// </summary>
        public override async void Navigated(NavigatedParameter parameter)
        {
            // Base navigation handling runs before the default view is applied.
            base.Navigated(parameter);
            // Awaited, so the load below always starts after the default view settings are in
            // place.
            await ApplyDefaultView(false);
            LoadData();
            // Called right after LoadData returns, without waiting for the data to arrive.
            ChangeView(0);
        }
        #endregion

        #region ExcuteSelect Methode

        protected override void ExecuteSelect(object parameter)
        {
            // Base selection handling runs for every parameter, including ones that are not report
            // items.
            base.ExecuteSelect(parameter);
            // The as cast gives null for any other type, so only an InventoryReportItem opens the
            // detail dialog.
            var s = parameter as InventoryReportItem;
            if (s != null)
            {
                // The dialog has no buttons and its result is ignored. The item is passed as
                // navigation data and nothing is passed back.
                DialogPresenter.Show<InventoryReportItemDetailViewModel>(new NavigationParameter(s), new DialogOptions("Detail") { HideButtons = true }, (dialogResult) =>
                {
                    //Do Nothing
                });
            }
        }
        #endregion
    }
}
